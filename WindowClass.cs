using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The client's start, the window's constructor and its create and display handlers, and the
/// constructors of Lights, DetectCollisions, HockeyRoom and User.
/// </summary>
internal static partial class Module {
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void WindowHandler(WindowClass * self);
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void PairHandler(WindowClass * self, Int32 a, Int32 b);
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void PressHandler(WindowClass * self, Int32 k, [MarshalAs(UnmanagedType.U1)] Boolean down);
  /// <summary>The handler delegates, kept alive for as long as the window library may call them.</summary>
  static Delegate[] windowHandlers;
  static IntPtr windowHandlerTable;
  /// <summary>The player using this client, whose name the title shows.</summary>
  public static unsafe User * player;

  /// <summary>
  /// Per flipper k: x, z, the turn about y that points it along its wall, and the way the drawing
  /// turns it (−1 for the flippers that the collision passes turn the other way, side 1).
  /// </summary>
  static readonly Single[] flipperPlaces = {
    9.5f, 4.5f, 0.0f, 1.0f,   -9.5f, 4.5f, 0.0f, -1.0f,   -9.5f, -4.5f, 180.0f, 1.0f,   9.5f, -4.5f, 180.0f, -1.0f,
    4.5f, 9.5f, 90.0f, -1.0f,   -4.5f, 9.5f, -90.0f, 1.0f,   -4.5f, -9.5f, -90.0f, -1.0f,   4.5f, -9.5f, 90.0f, 1.0f };
  /// <summary>How far a flipper swings out, in degrees.</summary>
  const Single flipperSwingLimit = 45.0f;
  /// <summary>The textures, one BitmapFile each at 904 + 12 k.</summary>
  static readonly String[] textureFiles = { "floor.bmp", "wall.bmp", "puck.bmp" };

  static unsafe SByte* DataPath(String name) {
    return (SByte*)Marshal.StringToHGlobalAnsi(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name));
  }

  [SpecialName]
  public static unsafe WindowClass* WindowClassCreate(WindowClass * ret) {
    SByte* self = (SByte*)ret;
    GLWindowCreate((gxbase.GLWindow *)ret);
    if (windowHandlerTable == IntPtr.Zero) {
      windowHandlers = new Delegate[] { new WindowHandler(WindowClassOnCreate), new WindowHandler(WindowClassOnDisplay), new WindowHandler(OnIdle), new PairHandler(WindowClassOnResize), new PressHandler(WindowClassOnKeyboard), new PressHandler(WindowClassOnMouseButton), new PairHandler(WindowClassOnMouseMove) };
      windowHandlerTable = Marshal.AllocHGlobal(IntPtr.Size * windowHandlers.Length);
      for (Int32 k = 0; k < windowHandlers.Length; k++) {
        Marshal.WriteIntPtr(windowHandlerTable, k * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(windowHandlers[k]));
      }
    }
    *((IntPtr*)self) = windowHandlerTable;
    WindowClassSetTitle(ret, "Hockey");
    GLWindowSetSize((gxbase.GLWindow *)ret, 800, 600);
    for (Int32 k = 0; k < 4; k++) {
      LightsCreate((Lights *)(self + 56 + 212 * k));
    }
    for (Int32 k = 0; k < 8; k++) {
      Flipper* flipper = FlipperCreate((Flipper *)(self + 1992 + 552 * k));
      FlipperSetPosition(flipper, flipperPlaces[4 * k], -1.5f, flipperPlaces[4 * k + 1]);
      FlipperSetRotation(flipper, flipperPlaces[4 * k + 2]);
      *((Single*)(self + 7984 + 4 * k)) = flipperSwingLimit;
    }
    PuckSetStartPosition(PuckCreate((Puck *)(self + 7852)), 0.0f, 0.0f);
    DetectCollisionsCreate((DetectCollisions *)(self + 6408));
    HockeyRoomCreate((HockeyRoom *)(self + 1120));
    std.String name;
    for (Int32 k = 0; k < textureFiles.Length; k++) {
      SByte* path = DataPath(textureFiles[k]);
      StringCreate(&name, path);
      ImageCreate((gxbase.Image *)(self + 904 + 12 * k));
      BitmapFileLoad((BitmapFile *)(self + 904 + 12 * k), &name);
      StringDestroy(&name);
      Marshal.FreeHGlobal((IntPtr)path);
    }
    return ret;
  }
  public static unsafe void WindowClassSetTitle(WindowClass * self, String title) {
    SByte* text = (SByte*)Marshal.StringToHGlobalAnsi(title);
    GLWindowSetTitle((gxbase.GLWindow *)self, text);
    Marshal.FreeHGlobal((IntPtr)text);
  }
  /// <summary>The GL state the drawing relies on, and the projection.</summary>
  public static unsafe void WindowClassOnCreate(WindowClass * self) {
    glClearColor(0.1f, 0.1f, 0.2f, 1.0f);
    glEnable(2929);
    glDepthFunc(515);
    glShadeModel(7425);
    glEnable(2896);
    glEnable(2903);
    glColorMaterial(1032, 5634);
    glMatrixMode(5889);
    glLoadIdentity();
    gluPerspective(45.0, ((Double)(GLWindowWidth((gxbase.GLWindow *)self))) / Math.Max(1, GLWindowHeight((gxbase.GLWindow *)self)), 1.0, 200.0);
    glMatrixMode(5888);
  }
  /// <summary>
  /// One frame: the view, the four lights, the rink, the flippers in play advanced and drawn, the
  /// collision pass of the mode, the puck moved and drawn. The toggles: 1119 wireframe, 1116 plain
  /// floor, 1117 no goals, 1118 lights off, 1938 gold flippers, 8060 spot lights, 8061 plain walls.
  /// </summary>
  public static unsafe void WindowClassOnDisplay(WindowClass * self) {
    SByte* window = (SByte*)self;
    HockeyRoom* room = (HockeyRoom *)(window + 1120);
    glClear(16640);
    glPolygonMode(1032, ((UInt32)(*((bool*)(window + 1119)) ? 6913 : 6914)));
    glLoadIdentity();
    glTranslatef(*((Single*)(window + 1920)), *((Single*)(window + 1924)), *((Single*)(window + 1932)) - 32.0f);
    glRotatef(55.0f, 1.0f, 0.0f, 0.0f);
    glRotatef(*((Single*)(window + 1928)), 0.0f, 1.0f, 0.0f);
    for (Int32 k = 0; k < 4; k++) {
      Lights* lights = (Lights *)(window + 56 + 212 * k);
      Single x = (k & 1) != 0 ? -7.0f : 7.0f, z = (k & 2) != 0 ? -7.0f : 7.0f;
      if (*((bool*)(window + 1118))) {
        LightsDisable(lights);
      } else if (*((bool*)(window + 8060))) {
        LightsSetSpotLight(lights, ((UInt32)(16384 + k)), x, 6.0f, z, 1.0f);
      } else {
        LightsSetPointLight(lights, ((UInt32)(16384 + k)), x, 6.0f, z, 1.0f);
      }
    }
    glEnable(3553);
    glBindTexture(3553, BitmapFileGetTexture((BitmapFile *)(window + 904)));
    if (*((bool*)(window + 1116))) {
      glDisable(3553);
    }
    HockeyRoomDrawFloor(room);
    glEnable(3553);
    glBindTexture(3553, BitmapFileGetTexture((BitmapFile *)(window + 916)));
    if (*((bool*)(window + 8061))) {
      HockeyRoomDrawWallQuads(room);
    } else {
      HockeyRoomDrawWalls(room);
    }
    if (!*((bool*)(window + 1117))) {
      HockeyRoomDrawGoals(room);
    }
    glDisable(3553);
    WindowClassUpdateFlippers(self);
    Int32 inPlay = *((bool*)(window + 8062)) ? 4 : 8;
    MaterialData* material = (MaterialData *)(window + 56 + 100);
    if (*((bool*)(window + 1938))) {
      glDisable(2903);
      glMaterialfv(1032, 4608, MaterialDataGoldAmbient(material));
      glMaterialfv(1032, 4609, MaterialDataGoldDiffuse(material));
      glMaterialfv(1032, 4610, MaterialDataGoldSpecular(material));
    }
    for (Int32 k = 0; k < inPlay; k++) {
      Flipper* flipper = (Flipper *)(window + 1992 + 552 * k);
      Single angle = *FlipperGetAngle(flipper);
      Single drawn = angle * flipperPlaces[4 * k + 3];
      FlipperSetAngle(flipper, &drawn);
      FlipperDraw(flipper);
      FlipperSetAngle(flipper, &angle);
    }
    if (*((bool*)(window + 1938))) {
      glMaterialfv(1032, 4608, MaterialDataDefaultAmbient(material));
      glMaterialfv(1032, 4609, MaterialDataDefaultDiffuse(material));
      glMaterialfv(1032, 4610, MaterialDataDefaultSpecular(material));
      glEnable(2903);
    }
    DetectCollisions* detector = (DetectCollisions *)(window + 6408);
    Puck* puck = (Puck *)(window + 7852);
    if (inPlay == 4) {
      DetectCollisionsFourFlippers(detector, (Flipper *)(window + 1992), (Flipper *)(window + 2544), (Flipper *)(window + 3096), (Flipper *)(window + 3648), puck);
    } else {
      DetectCollisionsEightFlippers(detector, (Flipper *)(window + 1992), (Flipper *)(window + 2544), (Flipper *)(window + 3096), (Flipper *)(window + 3648), (Flipper *)(window + 4200), (Flipper *)(window + 4752), (Flipper *)(window + 5304), (Flipper *)(window + 5856), puck);
    }
    glEnable(3553);
    glBindTexture(3553, BitmapFileGetTexture((BitmapFile *)(window + 928)));
    if (game == null) {
      MoveAndDrawPuck(puck);
    } else {
      WindowClassPlayNetworked(self, puck);
    }
    glDisable(3553);
    WindowClassSwapBuffers(self);
  }
  /// <summary>White light with a little ambient, slowly fading with distance; spots point down.</summary>
  [SpecialName]
  public static unsafe Lights* LightsCreate(Lights * ret) {
    LightsSetDiffuse(ret, 0.5f, 0.5f, 0.5f, 1.0f);
    LightsSetAmbient(ret, 0.05f, 0.05f, 0.05f, 1.0f);
    LightsSetSpecular(ret, 0.5f, 0.5f, 0.5f, 1.0f);
    LightsSetSpotDirection(ret, 0.0f, -1.0f, 0.0f);
    LightsSetSpotExponent(ret, 2.0f);
    LightsSetSpotCutoff(ret, 60.0f);
    LightsSetConstantAttenuation(ret, 1.0f);
    LightsSetLinearAttenuation(ret, 0.02f);
    LightsSetQuadraticAttenuation(ret, 0.0f);
    *((GLUquadric**)(((SByte*)ret)+96)) = gluNewQuadric();
    MaterialDataCreate((MaterialData *)(((SByte*)ret)+100));
    return ret;
  }
  /// <summary>Scratch matrices and their value arrays (584, 648) start as identity.</summary>
  [SpecialName]
  public static unsafe DetectCollisions* DetectCollisionsCreate(DetectCollisions * ret) {
    for (Int32 k = 0; k < 1444; k++) {
      *(((SByte*)ret) + k) = 0;
    }
    for (Int32 k = 0; k < 4; k++) {
      *((Single*)(((SByte*)ret) + 584 + 20 * k)) = 1.0f;
      *((Single*)(((SByte*)ret) + 648 + 20 * k)) = 1.0f;
    }
    MatrixSet((Matrix *)(((SByte*)ret)+264), (Single*)(((SByte*)ret)+648));
    MatrixSet((Matrix *)(((SByte*)ret)+136), (Single*)(((SByte*)ret)+584));
    DetectCollisionsResetVertices(ret);
    return ret;
  }
  /// <summary>
  /// Opens the rink's four data files on the four stream slots, reads each count (the floor's to
  /// 616, the wall's to 0), makes the arrays and reads them in.
  /// </summary>
  [SpecialName]
  public static unsafe HockeyRoom* HockeyRoomCreate(HockeyRoom * ret) {
    SByte* self = (SByte*)ret;
    String[] files = { "floor_vertices.txt", "floor_normals.txt", "wall_vertices.txt", "wall_normals.txt" };
    UInt32* counts = stackalloc UInt32[4];
    for (Int32 k = 0; k < 4; k++) {
      SByte* path = DataPath(files[k]);
      FileStreamCreate((std.FileStream *)(self + 8 + 152 * k), 0);
      FileStreamOpen((std.FileStream *)(self + 8 + 152 * k), path, 1, 64);
      Marshal.FreeHGlobal((IntPtr)path);
      InputRead((std.InputStream *)(self + 8 + 152 * k), counts + k);
    }
    *((UInt32*)(self + 616)) = counts[0];
    *((UInt32*)self) = counts[2];
    *((void**)(self + 620)) = MemoryAllocate(counts[0] * 16);
    *((void**)(self + 624)) = MemoryAllocate(counts[0] * 12);
    *((void**)(self + 4)) = MemoryAllocate(counts[2] * 16);
    *((void**)(self + 628)) = MemoryAllocate(counts[2] * 12);
    HockeyRoomLoadFloorVertices(ret);
    HockeyRoomLoadFloorNormals(ret);
    HockeyRoomLoadWallVertices(ret);
    HockeyRoomLoadWallNormals(ret);
    *((GLUquadric**)(self + 792)) = gluNewQuadric();
    *((GLUquadric**)(self + 796)) = gluNewQuadric();
    return ret;
  }
  [SpecialName]
  public static unsafe User* UserCreate(User * ret, std.String * name) {
    StringCreate((std.String *)ret);
    UserSetName(ret, name);
    UserSetActive(ret, true);
    return ret;
  }

  /// <summary>
  /// The mode and player bytes: 8062 for a two-player game; 9 for players 1 and 3, 10 for 2 and 4
  /// (which of the pair); in a four-player game 7977 for players 1 and 2, 7978 for 3 and 4.
  /// </summary>
  public static unsafe void WindowClassSetPlayer(WindowClass * self, Int32 players, Int32 number) {
    SByte* window = (SByte*)self;
    *((bool*)(window + 8062)) = players == 2;
    *((bool*)(window + ((number & 1) != 0 ? 9 : 10))) = true;
    if (players == 4) {
      *((bool*)(window + (number <= 2 ? 7977 : 7978))) = true;
    }
  }
  /// <summary>One answer character from the console, past spaces and line ends; −1 at its end.</summary>
  static Int32 ReadAnswer() {
    Int32 c;
    do {
      c = getche();
    } while (c == ' ' || c == '\r' || c == '\n');
    return c;
  }
  static unsafe void Ask(String question) {
    SByte* text = (SByte*)Marshal.StringToHGlobalAnsi(question);
    OutputWriteString(null, text);
    Marshal.FreeHGlobal((IntPtr)text);
  }
  /// <summary>
  /// The client, joined to the server: takes the mode from the server or, for the game's first
  /// client, asks for it; asks for the player and the name, makes the window, sets its mode and
  /// player bytes, holds the puck until play starts (the last player's client starts it) and enters
  /// the window library's loop.
  /// </summary>
  public static unsafe Int32 ClientStart() {
    Int32 mode, number;
    if (game.TwoPlayerGame() || game.FourPlayerGame()) {
      mode = game.TwoPlayerGame() ? '2' : '4';
      Ask((mode == '2' ? "Two" : "Four") + "-player game.");
    } else {
      do {
        Ask("Two or four players (2/4)? ");
        mode = ReadAnswer();
        if (mode < 0) return 1;
      } while (mode != '2' && mode != '4');
      game.TwoPlayerGame(mode == '2');
      game.FourPlayerGame(mode == '4');
    }
    players = mode - '0';
    do {
      Ask("\nWhich player are you (1-" + players + ")? ");
      number = ReadAnswer();
      if (number < 0) return 1;
      number -= '0';
    } while (number < 1 || number > players);
    Ask("\nYour name? ");
    String name = "";
    for (Int32 c = ReadAnswer(); c >= 0 && c != '\n' && c != '\r'; c = getche()) {
      name += (Char)c;
    }
    Ask("\n");
    std.String text;
    SByte* chars = (SByte*)Marshal.StringToHGlobalAnsi(name);
    StringCreate(&text, chars);
    player = UserCreate((User *)MemoryAllocate(36), &text);
    StringDestroy(&text);
    Marshal.FreeHGlobal((IntPtr)chars);
    AppCreate((gxbase.App *)MemoryAllocate(4));
    WindowClass* window = WindowClassCreate((WindowClass *)MemoryAllocate(8064));
    WindowClassSetPlayer(window, players, number);
    playerNumber = number;
    *(((SByte*)window) + 7852 + 12) = 1;
    if (number == players) {
      game.SetStartPlay(true);
    }
    _mainCRTStartup();
    return 0;
  }
}
