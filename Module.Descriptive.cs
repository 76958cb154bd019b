/*
 * Drives a 3D table game through native window, image, stream and OpenGL calls: it loads textures
 * and room geometry from streams, builds and draws flippers, a puck, goals and lights, and tests
 * the puck against the flippers. Every type is reached as a raw pointer with fields at fixed byte
 * offsets, so these methods and any other code touching the same types must agree on one layout. A
 * collision pass loads each flipper's rotation and offset into the detector's matrices, transforms
 * a shared set of outline points, measures the puck's distance to them and resolves hits, then
 * restores the points before the next flipper. Puck motion keeps speed as distance per time step,
 * and one call both advances and redraws the puck. The window handlers record mouse state and
 * request a redraw when idle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The client's functions under descriptive, verb-first names (ConstructFlipper, DrawFlipper, ...),
/// and the puck's motion (MoveAndDrawPuck) and the idle handler, which only this file holds.
/// </summary>
internal partial class Module
{
	/// <summary>
	/// The native entry points that follow have no managed body and are bound as unmanaged
	/// PreserveSig calls, so each native result comes back as its raw return value rather than as
	/// an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyApp(gxbase.App* app);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe gxbase.Image* ConstructImage(gxbase.Image* image);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyImage(gxbase.Image* image);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void FreeImage(gxbase.Image* image);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int BuildMipmaps(gxbase.Image* image);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* GetCString(std.String* text);

	/// <summary>
	/// The bool result is marshalled as a single byte, matching a one-byte native bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool LoadImage(gxbase.Image* image, sbyte* fileName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyString(std.String* text);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.String* ConstructString(std.String* text, sbyte* value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DeleteArray(void* memory);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* AllocateMemory(uint size);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.String* ConstructString(std.String* text);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyFileStream(std.FileStream* stream);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void CloseFileStream(std.FileStream* stream);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.InputStream* ReadValue(std.InputStream* stream, float* value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.InputStream* ReadValue(std.InputStream* stream, uint* value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void OpenFileStream(std.FileStream* stream, sbyte* fileName, int mode, int protection);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.FileStream* ConstructFileStream(std.FileStream* stream, int flags);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.String* AssignString(std.String* target, std.String* source);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.OutputStream* WriteText(std.OutputStream* stream, sbyte* text);

	/// <summary>
	/// This is the one declaration here that names its library and entry point. OnIdle calls it on
	/// every idle notification.
	/// </summary>
	[DllImport("gxbase", EntryPoint = "GLWindowRedraw")]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void Redraw(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool SetFullScreen(gxbase.GLWindow* window, bool fullScreen);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SetTitle(gxbase.GLWindow* window, sbyte* title);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool IsKeyDown(gxbase.GLWindow* window, int key);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SetSize(gxbase.GLWindow* window, int width, int height);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe gxbase.GLWindow* ConstructWindow(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void DestroyWindow(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe gxbase.App* ConstructApp(gxbase.App* app);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double GetFrameTime();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void SwapBuffers(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int GetWindowWidth(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe int GetWindowHeight(gxbase.GLWindow* window);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double GetCurrentTime();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ResetTimer();

	public static unsafe void ReleaseApp(gxbase.App* app)
	{
	}

	/// <summary>
	/// The bitmap is treated as an image starting at its own address, so destroying the bitmap
	/// means destroying that image.
	/// </summary>
	public static unsafe void DestroyBitmapFile(BitmapFile* bitmap)
	{
		DestroyImage((gxbase.Image*)bitmap);
	}

	/// <summary>
	/// Loads the file into the image, creates one GL texture whose name is kept inside the bitmap,
	/// and sets that texture's wrap, filter and environment modes. It then builds mipmaps and frees
	/// the image data. The texture must be bound before the parameters are set, because
	/// glTexParameteri applies to whichever texture is currently bound.
	/// </summary>
	public static unsafe void LoadBitmapTexture(BitmapFile* bitmap, std.String* fileName)
	{
		LoadImage((gxbase.Image*)bitmap, GetCString(fileName));
		// The texture name is stored at byte 8 of the bitmap. glGenTextures writes one name there,
		// and glBindTexture then uses it.
		uint* textureId = (uint*)((byte*)bitmap + 8);
		glGenTextures(1, textureId);
		// GL_TEXTURE_2D, clamped to edge, trilinear mipmapping, modulated
		glBindTexture(3553u, *textureId);
		// Enum values: 10242/10243 are wrap S/T, 33071 is GL_CLAMP_TO_EDGE, 10240/10241 are
		// mag/min filter, 9729 is GL_LINEAR, 9987 is GL_LINEAR_MIPMAP_LINEAR, and 8448 is GL_MODULATE.
		glTexParameteri(3553u, 10242u, 33071);
		glTexParameteri(3553u, 10243u, 33071);
		glTexParameteri(3553u, 10240u, 9729);
		glTexParameteri(3553u, 10241u, 9987);
		glTexEnvf(8960u, 8704u, 8448f);
		// Mipmaps are built while this texture is still bound. The minification filter chosen
		// above is a mipmapped mode, so it needs these levels.
		BuildMipmaps((gxbase.Image*)bitmap);
		// The image data is released only after BuildMipmaps has used it.
		FreeImage((gxbase.Image*)bitmap);
	}

	/// <summary>
	/// Normalizes the three doubles in place and returns the same pointer. The second parameter is
	/// not read. Example: (3, 0, 4) has length 5 and becomes (0.6, 0, 0.8).
	/// </summary>
	public static unsafe Vector3d* Normalize(Vector3d* vector, Vector3d* V)
	{
		double* components = (double*)vector;
		double x = components[0];
		double y = components[1];
		double z = components[2];
		double length = Math.Sqrt(x * x + y * y + z * z);
		// The exact comparison with zero guards the division. A NaN component makes the length
		// NaN, which passes this test, so the NaN spreads to every component.
		if (length != 0d)
		{
			double inverse = 1d / length;
			components[0] = inverse * components[0];
			components[1] = inverse * components[1];
			components[2] = inverse * components[2];
			return vector;
		}
		// A zero length, which includes components so small that their squares underflow, yields
		// the zero vector rather than a division by zero.
		components[0] = 0d;
		components[1] = 0d;
		components[2] = 0d;
		return vector;
	}

	/// <summary>
	/// Restores the detector's collision points to the flipper model: ten homogeneous points with w
	/// = 1. Points 0–3 and 4–7 repeat the two side faces of ConstructFlipper's outline as floats,
	/// and points 8–9 span the narrow end at z = -2.75. It also sets the vector at +96 to (0, 0,
	/// -1), zeroes the w of the six vectors at +0 through +80, and sets the four floats spaced 16
	/// bytes apart from +924 to +972 to 1. The detection methods call this after every flipper
	/// check, so each check starts from these values rather than from whatever the previous check
	/// left.
	/// </summary>
	public static unsafe void ResetCollisionGeometry(DetectCollisions* detector)
	{
		byte* self = (byte*)detector;
		// Each point takes 16 bytes. That puts point 0 at +1264, point 1 at +1280, point 4 at
		// +1328, point 5 at +1344, point 8 at +1392 and point 9 at +1408, which are the edge and
		// tip pointers used by the detection methods.
		float* corners = (float*)(self + 1264);
		corners[0] = -0.5f; corners[1] = 0f; corners[2] = 0f; corners[3] = 1f;
		corners[4] = -0.25f; corners[5] = 0f; corners[6] = -2.75f; corners[7] = 1f;
		corners[8] = -0.25f; corners[9] = -1f; corners[10] = -2.75f; corners[11] = 1f;
		corners[12] = -0.5f; corners[13] = -1f; corners[14] = 0f; corners[15] = 1f;
		corners[16] = 0.5f; corners[17] = 0f; corners[18] = 0f; corners[19] = 1f;
		corners[20] = 0.25f; corners[21] = 0f; corners[22] = -2.75f; corners[23] = 1f;
		corners[24] = 0.25f; corners[25] = -1f; corners[26] = -2.75f; corners[27] = 1f;
		corners[28] = 0.5f; corners[29] = -1f; corners[30] = 0f; corners[31] = 1f;
		// The last two points are the far corners at y = 0. They form the tip segment, which is
		// checked apart from the side edges.
		corners[32] = -0.25f; corners[33] = 0f; corners[34] = -2.75f; corners[35] = 1f;
		corners[36] = 0.25f; corners[37] = 0f; corners[38] = -2.75f; corners[39] = 1f;
		*(float*)(self + 100) = 0f;
		*(float*)(self + 104) = -1f;
		*(float*)(self + 96) = 0f;
		*(float*)(self + 12) = 0f;
		*(float*)(self + 28) = 0f;
		*(float*)(self + 44) = 0f;
		*(float*)(self + 60) = 0f;
		*(float*)(self + 76) = 0f;
		*(float*)(self + 92) = 0f;
		*(float*)(self + 940) = 1f;
		*(float*)(self + 924) = 1f;
		*(float*)(self + 972) = 1f;
		*(float*)(self + 956) = 1f;
	}

	/// <summary>
	/// Checks the puck against eight flippers in a fixed order. Flippers 0–3 go through
	/// CheckFlipperCollision, and flippers 4–7 go through CheckSideFlipperCollision with codes 5 to
	/// 8. For each flipper it writes the Y rotation, writes the x and z offsets into the
	/// translation values, copies both value arrays into their matrices, runs the check and then
	/// restores the collision points. Hit flags occupy four bytes at +1440, and the side flippers
	/// reuse the same four slots.
	/// </summary>
	public static unsafe void DetectEightFlipperCollisions(DetectCollisions* detector, Flipper* flipper0, Flipper* flipper1, Flipper* flipper2, Flipper* flipper3, Flipper* flipper4, Flipper* flipper5, Flipper* flipper6, Flipper* flipper7, Puck* puck)
	{
		byte* self = (byte*)detector;
		float* positions = (float*)self;
		Matrix* rotation = (Matrix*)(self + 264);
		float* rotationValues = (float*)(self + 648);
		Matrix* translation = (Matrix*)(self + 136);
		float* translationValues = (float*)(self + 584);
		float* offsetX = (float*)(self + 596);
		float* offsetZ = (float*)(self + 628);
		Vector4f* pivot = (Vector4f*)(self + 96);
		Vector4f* leftEdgeStart = (Vector4f*)(self + 1264);
		Vector4f* leftEdgeEnd = (Vector4f*)(self + 1280);
		Vector4f* rightEdgeStart = (Vector4f*)(self + 1328);
		Vector4f* rightEdgeEnd = (Vector4f*)(self + 1344);
		Vector4f* tipStart = (Vector4f*)(self + 1392);
		Vector4f* tipEnd = (Vector4f*)(self + 1408);
		bool* hits = (bool*)(self + 1440);

		// The first three doubles of each flipper are the ones DrawFlipper sends as its first face
		// normal. Here they become float vectors in slots of 16 bytes. Some copies negate x or z
		// for the mirrored flippers, and the slots are later passed as the edge normal that
		// BouncePuck receives.
		positions[0] = (float)(*(double*)flipper0);
		positions[1] = (float)(*((double*)flipper0 + 1));
		positions[2] = (float)(*((double*)flipper0 + 2));
		positions[4] = (float)(*(double*)flipper1) * -1f;
		positions[5] = (float)(*((double*)flipper1 + 1));
		positions[6] = (float)(*((double*)flipper1 + 2));
		positions[8] = (float)(*(double*)flipper4);
		positions[9] = (float)(*((double*)flipper4 + 1));
		positions[10] = (float)(*((double*)flipper4 + 2)) * -1f;
		positions[12] = (float)(*(double*)flipper5);
		positions[13] = (float)(*((double*)flipper5 + 1));
		positions[14] = (float)(*((double*)flipper5 + 2)) * -1f;
		positions[16] = (float)(*(double*)flipper6);
		positions[17] = (float)(*((double*)flipper6 + 1));
		positions[18] = (float)(*((double*)flipper6 + 2)) * -1f;
		positions[20] = (float)(*(double*)flipper7);
		positions[21] = (float)(*((double*)flipper7 + 1));
		positions[22] = (float)(*((double*)flipper7 + 2));

		// The x and z offsets written next land at entries 3 and 11 of the 16 translation values
		// (+596 and +628 from a base of +584). Flipper 0 is placed at (9.5, 4.5).
		SetFlipperRotation(detector, 0, flipper0);
		*offsetX = 9.5f;
		*offsetZ = 4.5f;
		// The rotation and translation values must be copied into their matrices after both the
		// rotation and the offsets are written. Otherwise the check transforms points with the
		// previous flipper's placement.
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits, flipper0, puck, false);
		// Without this reset, the next flipper would be transformed starting from points already
		// moved for this one.
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper1);
		*offsetX = -9.5f;
		*offsetZ = 4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)(self + 16), rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits + 1, flipper1, puck, false);
		ResetCollisionGeometry(detector);

		// Flippers 2 and 3 have no normal slot of their own. Their checks read slot 0, which is
		// filled from flipper 0, and they pass true so the points go through
		// TransformMirroredPoint.
		SetFlipperRotation(detector, 0, flipper2);
		*offsetX = -9.5f;
		*offsetZ = -4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits + 2, flipper2, puck, true);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper3);
		*offsetX = 9.5f;
		*offsetZ = -4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits + 3, flipper3, puck, true);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper4);
		*offsetX = 4.5f;
		*offsetZ = 9.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		// Side flippers use normal slots 2 to 5 (+32 to +80), taken from flippers 4 to 7, and a
		// code from 5 to 8 that is passed through to CheckSideFlipperCollision.
		CheckSideFlipperCollision(detector, (Vector4f*)(self + 32), rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits, flipper4, puck, 5);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 0, flipper5);
		*offsetX = -4.5f;
		*offsetZ = 9.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckSideFlipperCollision(detector, (Vector4f*)(self + 48), leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits + 1, flipper5, puck, 6);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper6);
		*offsetX = -4.5f;
		*offsetZ = -9.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckSideFlipperCollision(detector, (Vector4f*)(self + 64), rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits + 2, flipper6, puck, 7);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 0, flipper7);
		*offsetX = 4.5f;
		*offsetZ = -9.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckSideFlipperCollision(detector, (Vector4f*)(self + 80), leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits + 3, flipper7, puck, 8);
		ResetCollisionGeometry(detector);
	}

	/// <summary>
	/// Runs the same per-flipper sequence as DetectEightFlipperCollisions, but only for flippers
	/// 0–3, with the same offsets, rotation sides and hit slots. It is used when the four side
	/// flippers take no part.
	/// </summary>
	public static unsafe void DetectFourFlipperCollisions(DetectCollisions* detector, Flipper* flipper0, Flipper* flipper1, Flipper* flipper2, Flipper* flipper3, Puck* puck)
	{
		byte* self = (byte*)detector;
		float* positions = (float*)self;
		Matrix* rotation = (Matrix*)(self + 264);
		float* rotationValues = (float*)(self + 648);
		Matrix* translation = (Matrix*)(self + 136);
		float* translationValues = (float*)(self + 584);
		float* offsetX = (float*)(self + 596);
		float* offsetZ = (float*)(self + 628);
		Vector4f* pivot = (Vector4f*)(self + 96);
		Vector4f* leftEdgeStart = (Vector4f*)(self + 1264);
		Vector4f* leftEdgeEnd = (Vector4f*)(self + 1280);
		Vector4f* rightEdgeStart = (Vector4f*)(self + 1328);
		Vector4f* rightEdgeEnd = (Vector4f*)(self + 1344);
		Vector4f* tipStart = (Vector4f*)(self + 1392);
		Vector4f* tipEnd = (Vector4f*)(self + 1408);
		bool* hits = (bool*)(self + 1440);

		positions[0] = (float)(*(double*)flipper0);
		positions[1] = (float)(*((double*)flipper0 + 1));
		positions[2] = (float)(*((double*)flipper0 + 2));
		positions[4] = (float)(*(double*)flipper1) * -1f;
		positions[5] = (float)(*((double*)flipper1 + 1));
		positions[6] = (float)(*((double*)flipper1 + 2));

		SetFlipperRotation(detector, 0, flipper0);
		*offsetX = 9.5f;
		*offsetZ = 4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits, flipper0, puck, false);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper1);
		*offsetX = -9.5f;
		*offsetZ = 4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)(self + 16), rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits + 1, flipper1, puck, false);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 0, flipper2);
		*offsetX = -9.5f;
		*offsetZ = -4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, leftEdgeStart, leftEdgeEnd, pivot, tipStart, tipEnd, hits + 2, flipper2, puck, true);
		ResetCollisionGeometry(detector);

		SetFlipperRotation(detector, 1, flipper3);
		*offsetX = 9.5f;
		*offsetZ = -4.5f;
		SetMatrix(rotation, rotationValues);
		SetMatrix(translation, translationValues);
		CheckFlipperCollision(detector, (Vector4f*)self, rightEdgeStart, rightEdgeEnd, pivot, tipStart, tipEnd, hits + 3, flipper3, puck, true);
		ResetCollisionGeometry(detector);
	}

	/// <summary>
	/// Converts the flipper's angle from degrees and writes a rotation about Y into entries 0, 2, 8
	/// and 10 of the rotation values. The other twelve entries keep whatever they already held.
	/// Side 1 negates the angle so that opposite flippers turn the other way.
	/// </summary>
	public static unsafe void SetFlipperRotation(DetectCollisions* detector, int side, Flipper* flipper)
	{
		float* rotationValues = (float*)((byte*)detector + 648);
		float radians;
		if (side == 0)
		{
			// Example: an angle of 90 gives 90 × 0.01745 = 1.5705 radians, so cos ≈ 0 and sin ≈ 1.
			// An angle of 0 leaves those four entries as 1, 0, 0, 1.
			radians = *GetFlipperAngle(flipper) * 0.017450001f;
		}
		else
		{
			radians = *GetFlipperAngle(flipper) * 0.017450001f * -1f;
		}
		// The sine is positive in entry 2 and negative in entry 8, so flipping the sign of the
		// angle transposes this 2×2 block.
		rotationValues[0] = (float)Math.Cos((double)radians);
		rotationValues[2] = (float)Math.Sin((double)radians);
		rotationValues[8] = -(float)Math.Sin((double)radians);
		rotationValues[10] = (float)Math.Cos((double)radians);
	}

	/// <summary>
	/// Moves six points into table space: the normal slot, both ends of the edge, the vector at +96
	/// and both ends of the tip. Mirrored flippers use TransformMirroredPoint instead of
	/// TransformPoint. The points are passed by pointer, so the detector's stored copies are what
	/// get transformed. The edge and tip distances to the puck are kept at +776 and +780 before the
	/// hit is resolved.
	/// </summary>
	public static unsafe void CheckFlipperCollision(DetectCollisions* detector, Vector4f* position, Vector4f* edgeStart, Vector4f* edgeEnd, Vector4f* pivot, Vector4f* tipStart, Vector4f* tipEnd, bool* hit, Flipper* flipper, Puck* puck, [MarshalAs(UnmanagedType.U1)] bool mirrored)
	{
		if (!mirrored)
		{
			TransformPoint(detector, position);
			TransformPoint(detector, edgeStart);
			TransformPoint(detector, edgeEnd);
			TransformPoint(detector, pivot);
			TransformPoint(detector, tipStart);
			TransformPoint(detector, tipEnd);
		}
		else
		{
			TransformMirroredPoint(detector, position);
			TransformMirroredPoint(detector, edgeStart);
			TransformMirroredPoint(detector, edgeEnd);
			TransformMirroredPoint(detector, pivot);
			TransformMirroredPoint(detector, tipStart);
			TransformMirroredPoint(detector, tipEnd);
		}
		// The edge segment is measured from its start to its end.
		float edgeDistance = (float)DistanceToSegment(detector, puck, edgeStart, edgeEnd);
		*(float*)((byte*)detector + 776) = edgeDistance;
		// The tip segment is passed end first, the reverse of the edge order.
		float tipDistance = (float)DistanceToSegment(detector, puck, tipEnd, tipStart);
		*(float*)((byte*)detector + 780) = tipDistance;
		ResolveFlipperHit(detector, edgeDistance, hit, flipper, puck, position, tipDistance, pivot);
	}

	/// <summary>
	/// Resolves the edge and then the tip. For each one, a distance no greater than the puck radius
	/// sets the flag, stops the flipper, marks it returning and as having hit the puck, and
	/// transfers momentum. A set flag then bounces the puck off that part's normal and clears the
	/// flag. The flag is therefore always false when this returns. The edge and tip can both fire
	/// in one call, in which case momentum is transferred twice.
	/// </summary>
	public static unsafe void ResolveFlipperHit(DetectCollisions* detector, float edgeDistance, bool* hit, Flipper* flipper, Puck* puck, Vector4f* edgeNormal, float tipDistance, Vector4f* tipNormal)
	{
		if (edgeDistance <= GetPuckRadius(puck))
		{
			*hit = true;
			SetFlipperMoving(flipper, false);
			SetFlipperReturning(flipper, true);
			SetFlipperHitPuck(flipper, true);
			TransferFlipperMomentum(detector, flipper, puck);
		}
		// This also fires when the flag was already true on entry, even without a new contact, so
		// a stale flag still produces one bounce off the edge normal.
		if (*hit)
		{
			*hit = false;
			BouncePuck(detector, puck, edgeNormal);
		}
		// Example with the constructor radius of 1: a tip distance of 0.8 is a hit, and 1.2 is
		// not.
		if (tipDistance <= GetPuckRadius(puck))
		{
			*hit = true;
			SetFlipperMoving(flipper, false);
			SetFlipperReturning(flipper, true);
			SetFlipperHitPuck(flipper, true);
			TransferFlipperMomentum(detector, flipper, puck);
		}
		if (*hit)
		{
			*hit = false;
			BouncePuck(detector, puck, tipNormal);
		}
	}

	/// <summary>
	/// Recomputes the puck's linear and angular speed after a flipper contact. Both are stored
	/// through the setters, which scale them by the puck's time step into per-step distances.
	/// </summary>
	public static unsafe void TransferFlipperMomentum(DetectCollisions* detector, Flipper* flipper, Puck* puck)
	{
		// Computes mass × puck speed + flipper speed × flipperImpulse − flipper speed ×
		// flipperImpulse / mass. With the constructor values (mass 2, puck speed 0.01 / 0.1 = 0.1,
		// flipper speed 0.1) this is 0.2 + 0.05 × flipperImpulse. GetPuckSpeed also caches the old
		// speed at +16.
		float speed = GetPuckMass(puck) * GetPuckSpeed(puck) + GetFlipperSpeed(flipper) * flipperImpulse - GetFlipperSpeed(flipper) * flipperImpulse / GetPuckMass(puck);
		SetPuckSpeed(puck, speed);
		double* direction = (double*)GetPuckDirection(puck);
		double* axis = (double*)GetPuckAxis(puck);
		// This is the dot product of the unit-free direction and the axis. With the reset values
		// (−d, 0, d) and (0.1, 0, 0) it equals −0.1d.
		double dot = direction[2] * axis[2] + direction[1] * axis[1] + direction[0] * axis[0];
		// The divisor uses the speed cached at +16 before SetPuckSpeed, so it is the old speed. A
		// puck at rest makes the divisor zero, which gives an infinite or NaN angular speed.
		float angularSpeed = (float)(dot / (GetPuckMass(puck) * GetPuckVelocity(puck)) + GetPuckAngularSpeed(puck));
		SetPuckAngularSpeed(puck, angularSpeed);
	}

	/// <summary>
	/// Sets up a flipper. It zeroes the 24 normal doubles at +0 and three doubles at +504, creates
	/// four GLU quadrics, and writes the eight outline vertices, a tapered block 1 deep that
	/// narrows from half-width 0.5 at z = 0 to 0.25 at z = −2.75. It derives the normals from these
	/// vertices, then sets the speed pair (+496 = 0.1, +500 = 0.01, so GetFlipperSpeed gives 0.1),
	/// clears the moving, returning and hit flags at +528, +529 and +530, sets both angles to 0 and
	/// sets the position to (0, −1.5, 0).
	/// </summary>
	[SpecialName]
	public static unsafe Flipper* ConstructFlipper(Flipper* flipper)
	{
		byte* self = (byte*)flipper;
		double* normals = (double*)self;
		// There are 24 doubles because there are eight normals of three components each, consumed
		// three at a time by DrawFlipper.
		for (int i = 0; i < 24; i++)
		{
			normals[i] = 0d;
		}
		double* velocity = (double*)(self + 504);
		velocity[0] = 0d;
		velocity[1] = 0d;
		velocity[2] = 0d;
		// There is one quadric for each rounded part DrawFlipper draws: two cylinders and two half
		// disks.
		GLUquadric** quadrics = (GLUquadric**)(self + 192);
		quadrics[0] = gluNewQuadric();
		quadrics[1] = gluNewQuadric();
		quadrics[2] = gluNewQuadric();
		quadrics[3] = gluNewQuadric();
		// The vertex order matters to DrawFlipper. Vertices 0–3 are one side face, 4–7 run around
		// the opposite side in reverse, and 0, 4, 7, 1 form the top at y = 0.
		double* vertices = (double*)(self + 208);
		vertices[0] = -0.5; vertices[1] = 0d; vertices[2] = 0d;
		vertices[3] = -0.25; vertices[4] = 0d; vertices[5] = -2.75;
		vertices[6] = -0.25; vertices[7] = -1d; vertices[8] = -2.75;
		vertices[9] = -0.5; vertices[10] = -1d; vertices[11] = 0d;
		vertices[12] = 0.5; vertices[13] = 0d; vertices[14] = 0d;
		vertices[15] = 0.5; vertices[16] = -1d; vertices[17] = 0d;
		vertices[18] = 0.25; vertices[19] = -1d; vertices[20] = -2.75;
		vertices[21] = 0.25; vertices[22] = 0d; vertices[23] = -2.75;
		// Normals are computed only after all eight vertices are written, because they are derived
		// from them.
		ComputeFlipperNormals(flipper);
		*(float*)(self + 496) = 0.1f;
		*(float*)(self + 500) = 0.01f;
		*(bool*)(self + 528) = false;
		*(bool*)(self + 529) = false;
		*(float*)(self + 532) = 0f;
		*(float*)(self + 536) = 0f;
		*(float*)(self + 540) = 0f;
		*(float*)(self + 544) = -1.5f;
		*(float*)(self + 548) = 0f;
		*(bool*)(self + 530) = false;
		return flipper;
	}

	public static unsafe void DestroyFlipper(Flipper* flipper)
	{
	}

	/// <summary>
	/// Draws the flipper at its position, rotated about Y first by its angle and then by its base
	/// angle. The round ends are drawn as cylinders (radius 0.5 at z = 0, 0.25 at z = −2.75) with
	/// half-disk caps. The flat faces are drawn as quads from the stored vertices and normals.
	/// Every inner push has a matching pop, so the caller's matrix is restored.
	/// </summary>
	public static unsafe void DrawFlipper(Flipper* flipper)
	{
		byte* self = (byte*)flipper;
		double* normals = (double*)self;
		double* vertices = (double*)(self + 208);
		GLUquadric** quadrics = (GLUquadric**)(self + 192);

		glPushMatrix();
		// Translation is applied before the rotations, so the flipper turns about its own origin,
		// the centre of the wide end, and not about the table origin.
		glTranslatef(*(float*)(self + 540), *(float*)(self + 544), *(float*)(self + 548));
		glRotatef(*(float*)(self + 532), 0f, 1f, 0f);
		glRotatef(*(float*)(self + 536), 0f, 1f, 0f);

		// gluCylinder extends along +z. Rotating by 90 degrees about x points it down −y, so it
		// spans y = 0 to −1, the same depth as the flat faces.
		glPushMatrix();
		glRotatef(90f, 1f, 0f, 0f);
		gluCylinder(quadrics[0], 0.5, 0.5, 1d, 20, 20);
		glPopMatrix();

		glPushMatrix();
		glTranslatef(0f, 0f, -2.75f);
		glRotatef(90f, 1f, 0f, 0f);
		gluCylinder(quadrics[1], 0.25, 0.25, 1d, 20, 20);
		glPopMatrix();

		// The half disk sweeps 180 degrees starting at 90, covering only the outer half of the
		// round end. The flat faces close off the inner half.
		glPushMatrix();
		glRotatef(-90f, 1f, 0f, 0f);
		gluPartialDisk(quadrics[2], 0d, 0.5, 20, 20, 90d, 180d);
		glPopMatrix();

		glPushMatrix();
		glTranslatef(0f, 0f, -2.75f);
		glRotatef(90f, 1f, 0f, 0f);
		gluPartialDisk(quadrics[3], 0d, 0.25, 20, 20, 90d, 180d);
		glPopMatrix();

		glBegin(7u); // GL_QUADS
		glNormal3f((float)normals[0], (float)normals[1], (float)normals[2]);
		glVertex3f((float)vertices[0], (float)vertices[1], (float)vertices[2]);
		glNormal3f((float)normals[3], (float)normals[4], (float)normals[5]);
		glVertex3f((float)vertices[3], (float)vertices[4], (float)vertices[5]);
		glNormal3f((float)normals[6], (float)normals[7], (float)normals[8]);
		glVertex3f((float)vertices[6], (float)vertices[7], (float)vertices[8]);
		glNormal3f((float)normals[9], (float)normals[10], (float)normals[11]);
		glVertex3f((float)vertices[9], (float)vertices[10], (float)vertices[11]);

		// The opposite face reuses the first four normals negated and visits its vertices in
		// reverse order, so its winding matches the flipped normals.
		glNormal3f((float)normals[0] * -1f, (float)normals[1] * -1f, (float)normals[2] * -1f);
		glVertex3f((float)vertices[12], (float)vertices[13], (float)vertices[14]);
		glNormal3f((float)normals[9] * -1f, (float)normals[10] * -1f, (float)normals[11] * -1f);
		glVertex3f((float)vertices[15], (float)vertices[16], (float)vertices[17]);
		glNormal3f((float)normals[6] * -1f, (float)normals[7] * -1f, (float)normals[8] * -1f);
		glVertex3f((float)vertices[18], (float)vertices[19], (float)vertices[20]);
		glNormal3f((float)normals[3] * -1f, (float)normals[4] * -1f, (float)normals[5] * -1f);
		glVertex3f((float)vertices[21], (float)vertices[22], (float)vertices[23]);

		// The top face takes normals 4 to 7 (doubles 12 to 23) across vertices 0, 4, 7 and 1.
		glNormal3f((float)normals[12], (float)normals[13], (float)normals[14]);
		glVertex3f((float)vertices[0], (float)vertices[1], (float)vertices[2]);
		glNormal3f((float)normals[15], (float)normals[16], (float)normals[17]);
		glVertex3f((float)vertices[12], (float)vertices[13], (float)vertices[14]);
		glNormal3f((float)normals[18], (float)normals[19], (float)normals[20]);
		glVertex3f((float)vertices[21], (float)vertices[22], (float)vertices[23]);
		glNormal3f((float)normals[21], (float)normals[22], (float)normals[23]);
		glVertex3f((float)vertices[3], (float)vertices[4], (float)vertices[5]);
		glEnd();

		glPopMatrix();
	}

	public static unsafe void SetFlipperHitPuck(Flipper* flipper, [MarshalAs(UnmanagedType.U1)] bool hitPuck)
	{
		*(bool*)((byte*)flipper + 530) = hitPuck;
	}

	/// <summary>
	/// Returns the value at +500 divided by the one at +496, which is 0.01 / 0.1 = 0.1 by default.
	/// A zero at +496 gives an infinite or NaN speed.
	/// </summary>
	public static unsafe float GetFlipperSpeed(Flipper* flipper)
	{
		return *(float*)((byte*)flipper + 500) / *(float*)((byte*)flipper + 496);
	}

	public static unsafe void SetFlipperAngle(Flipper* flipper, float* angle)
	{
		*(float*)((byte*)flipper + 532) = *angle;
	}

	/// <summary>
	/// Returns a pointer into the flipper, so writes through it change the angle that DrawFlipper
	/// and SetFlipperRotation read.
	/// </summary>
	public static unsafe float* GetFlipperAngle(Flipper* flipper)
	{
		return (float*)((byte*)flipper + 532);
	}

	public static unsafe void SetFlipperMoving(Flipper* flipper, [MarshalAs(UnmanagedType.U1)] bool moving)
	{
		*(bool*)((byte*)flipper + 528) = moving;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IsFlipperMoving(Flipper* flipper)
	{
		return *((byte*)flipper + 528) != 0;
	}

	public static unsafe void SetFlipperReturning(Flipper* flipper, [MarshalAs(UnmanagedType.U1)] bool returning)
	{
		*(bool*)((byte*)flipper + 529) = returning;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool IsFlipperReturning(Flipper* flipper)
	{
		return *((byte*)flipper + 529) != 0;
	}

	public static unsafe void SetFlipperPosition(Flipper* flipper, float x, float y, float z)
	{
		float* position = (float*)((byte*)flipper + 540);
		position[0] = x;
		position[1] = y;
		position[2] = z;
	}

	public static unsafe void SetFlipperBaseAngle(Flipper* flipper, float angle)
	{
		*(float*)((byte*)flipper + 536) = angle;
	}

	/// <summary>
	/// The wall vertex count sits at offset 0 and bounds every wall loop below.
	/// </summary>
	public static unsafe uint GetWallVertexCount(HockeyRoom* room)
	{
		return *(uint*)room;
	}

	/// <summary>
	/// Each floor vertex is four floats. The count is at +616. The stream is closed at the end, so
	/// it is read once per open.
	/// </summary>
	public static unsafe void LoadFloorVertices(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		std.InputStream* stream = (std.InputStream*)(self + 8);
		for (uint i = 0u; i < *(uint*)(self + 616); i++)
		{
			float* vertex = *(float**)(self + 620) + i * 4u;
			// Each ReadValue returns the stream, so the innermost call runs first and the
			// components are read in the order x, y, z, w. A read that fails leaves later
			// components as they were.
			ReadValue(ReadValue(ReadValue(ReadValue(stream, vertex), vertex + 1), vertex + 2), vertex + 3);
		}
		// The input stream at +8 and the file stream closed here share the same address.
		CloseFileStream((std.FileStream*)(self + 8));
	}

	/// <summary>
	/// Floor normals are three floats per vertex and share the floor vertex count. The four texture
	/// corners are then reused by every floor quad.
	/// </summary>
	public static unsafe void LoadFloorNormals(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		std.InputStream* stream = (std.InputStream*)(self + 160);
		for (uint i = 0u; i < *(uint*)(self + 616); i++)
		{
			float* normal = *(float**)(self + 624) + i * 3u;
			ReadValue(ReadValue(ReadValue(stream, normal), normal + 1), normal + 2);
		}
		CloseFileStream((std.FileStream*)(self + 160));
		float* texCoords = (float*)(self + 632);
		texCoords[0] = 0f; texCoords[1] = 0f;
		texCoords[2] = 0f; texCoords[3] = 1f;
		texCoords[4] = 1f; texCoords[5] = 1f;
		texCoords[6] = 1f; texCoords[7] = 0f;
	}

	/// <summary>
	/// The table holds 16 texture coordinate pairs, consumed one per vertex by DrawWalls. A wall
	/// vertex count above 16 would read past it. The v values rise in pairs (0 to 0.24, then 0.72
	/// to 1) across the strip.
	/// </summary>
	public static unsafe void LoadWallNormals(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		std.InputStream* stream = (std.InputStream*)(self + 464);
		// Wall normals are bounded by the wall vertex count at offset 0, not by the floor count,
		// and are written three floats per vertex into the buffer at +628.
		for (uint i = 0u; i < *(uint*)self; i++)
		{
			float* normal = *(float**)(self + 628) + i * 3u;
			ReadValue(ReadValue(ReadValue(stream, normal), normal + 1), normal + 2);
		}
		CloseFileStream((std.FileStream*)(self + 464));
		float* texCoords = (float*)(self + 664);
		texCoords[0] = 0f; texCoords[1] = 0f;
		texCoords[2] = 1f; texCoords[3] = 0f;
		texCoords[4] = 0f; texCoords[5] = 0.08f;
		texCoords[6] = 1f; texCoords[7] = 0.08f;
		texCoords[8] = 0f; texCoords[9] = 0.16f;
		texCoords[10] = 1f; texCoords[11] = 0.16f;
		texCoords[12] = 0f; texCoords[13] = 0.24f;
		texCoords[14] = 1f; texCoords[15] = 0.24f;
		texCoords[16] = 0f; texCoords[17] = 0.72f;
		texCoords[18] = 1f; texCoords[19] = 0.72f;
		texCoords[20] = 0f; texCoords[21] = 0.8f;
		texCoords[22] = 1f; texCoords[23] = 0.8f;
		texCoords[24] = 0f; texCoords[25] = 0.88f;
		texCoords[26] = 1f; texCoords[27] = 0.88f;
		texCoords[28] = 0f; texCoords[29] = 1f;
		texCoords[30] = 1f; texCoords[31] = 1f;
	}

	/// <summary>
	/// Reads four floats per wall vertex from the stream at +312 into the buffer at +4, then closes
	/// that stream. It is bounded by the same count at offset 0 that LoadWallNormals, DrawWalls and
	/// DrawWallQuads use.
	/// </summary>
	public static unsafe void LoadWallVertices(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		std.InputStream* stream = (std.InputStream*)(self + 312);
		for (uint i = 0u; i < *(uint*)self; i++)
		{
			float* vertex = *(float**)(self + 4) + i * 4u;
			ReadValue(ReadValue(ReadValue(ReadValue(stream, vertex), vertex + 1), vertex + 2), vertex + 3);
		}
		CloseFileStream((std.FileStream*)(self + 312));
	}

	/// <summary>
	/// The corner index cycles through 0 to 3, so each group of four vertices gets the four
	/// corners. This assumes the floor vertex count is a multiple of four.
	/// </summary>
	public static unsafe void DrawFloor(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		uint corner = 0u;
		glBegin(7u); // GL_QUADS
		for (uint i = 0u; i < *(uint*)(self + 616); i++)
		{
			if (corner > 3u)
			{
				corner = 0u;
			}
			// Normals come from +624, corners from +632 and vertices from +620. Example: at i = 5
			// the corner has run 0, 1, 2, 3, 0, 1, so vertex 5 gets the pair at index 1, (0, 1).
			glNormal3fv(*(float**)(self + 624) + i * 3u);
			glTexCoord2fv((float*)(self + 632) + corner * 2u);
			glVertex4fv(*(float**)(self + 620) + i * 4u);
			corner++;
		}
		glEnd();
	}

	/// <summary>
	/// Draws two textured, smooth-shaded cones that share one apex circle of radius 0.1 at y = −5.
	/// Each widens to radius 5, one pointing down with length 5 and the other pointing up with
	/// length 2.49. Each quadric pointer is 4 bytes after the previous one, at +792 and +796.
	/// </summary>
	public static unsafe void DrawGoals(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		GLUquadric* lower = *(GLUquadric**)(self + 792);
		GLUquadric* upper = *(GLUquadric**)(self + 796);

		glPushMatrix();
		glTranslatef(0f, -5f, 0f);
		glRotatef(90f, 1f, 0f, 0f);
		glRotatef(90f, 0f, 0f, 1f);
		gluQuadricTexture(lower, 1);
		gluQuadricNormals(lower, 100000u); // GLU_SMOOTH
		// The cone begins at base radius 0.1 rather than 0, so its narrow end is a small ring, not
		// a point.
		gluCylinder(lower, 0.1, 5d, 5d, 20, 20);
		glPopMatrix();

		glPushMatrix();
		glTranslatef(0f, -5f, 0f);
		glRotatef(-90f, 1f, 0f, 0f);
		glRotatef(90f, 0f, 0f, 1f);
		gluQuadricTexture(upper, 1);
		gluQuadricNormals(upper, 100000u); // GLU_SMOOTH
		// The upper cone is shorter, 2.49 against 5, and is drawn from the same point after the
		// opposite tilt about x.
		gluCylinder(upper, 0.1, 5d, 2.49, 20, 20);
		glPopMatrix();
	}

	/// <summary>
	/// Sends the wall vertices as one quad strip, so each new pair of vertices adds a quad joined
	/// to the previous pair. The texture pointer moves forward one pair per vertex.
	/// </summary>
	public static unsafe void DrawWalls(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		glBegin(8u); // GL_QUAD_STRIP
		float* texCoord = (float*)(self + 664);
		for (uint i = 0u; i < *(uint*)self; i++)
		{
			glNormal3fv(*(float**)(self + 628) + i * 3u);
			glTexCoord2fv(texCoord);
			glVertex4fv(*(float**)(self + 4) + i * 4u);
			texCoord += 2;
		}
		glEnd();
	}

	/// <summary>
	/// Uses the same normal and vertex arrays as DrawWalls, but as separate quads. Every four
	/// vertices form their own face and no texture coordinates are sent, so the result differs from
	/// the strip.
	/// </summary>
	public static unsafe void DrawWallQuads(HockeyRoom* room)
	{
		byte* self = (byte*)room;
		glBegin(7u); // GL_QUADS
		for (uint i = 0u; i < *(uint*)self; i++)
		{
			glNormal3fv(*(float**)(self + 628) + i * 3u);
			glVertex4fv(*(float**)(self + 4) + i * 4u);
		}
		glEnd();
	}

	/// <summary>
	/// The material is embedded in the lights at +100, so it is destroyed together with them.
	/// </summary>
	public static unsafe void DestroyLights(Lights* lights)
	{
		DestroyMaterial((MaterialData*)((byte*)lights + 100));
	}

	/// <summary>
	/// Disables the light id last stored at +92 by SetPointLight or SetSpotLight. Before either has
	/// run, it uses whatever id that field holds.
	/// </summary>
	public static unsafe void DisableLight(Lights* lights)
	{
		glDisable(*(uint*)((byte*)lights + 92));
	}

	/// <summary>
	/// Stores the light id and position, then passes the color arrays at +0, +16 and +32, the three
	/// floats at +80 to +88 and the position to GL and enables the light. It then draws a sphere of
	/// radius 0.2 at the light, with emission equal to the specular color and shininess 50. The
	/// fourth position float is always 1, and w is not read.
	/// </summary>
	public static unsafe void SetPointLight(Lights* lights, uint light, float x, float y, float z, float w)
	{
		byte* self = (byte*)lights;
		uint* lightId = (uint*)(self + 92);
		*lightId = light;
		float* position = (float*)(self + 48);
		position[0] = x;
		position[1] = y;
		position[2] = z;
		position[3] = 1f;
		float* specular = (float*)(self + 32);
		// The first call passes the light argument directly. The later calls read the same value
		// back from +92.
		glLightfv(light, 4610u, specular);
		glLightfv(*lightId, 4609u, (float*)self);
		glLightfv(*lightId, 4608u, (float*)(self + 16));
		glLightf(*lightId, 4615u, *(float*)(self + 80));
		glLightf(*lightId, 4616u, *(float*)(self + 84));
		glLightf(*lightId, 4617u, *(float*)(self + 88));
		glLightfv(*lightId, 4611u, position);
		glEnable(*lightId);
		MaterialData* material = (MaterialData*)(self + 100);
		// The sphere glows in the light's specular color because emission is set just before the
		// draw.
		SetShininess(material, 50f);
		SetEmission(material, specular[0], specular[1], specular[2], 1f);
		glPushMatrix();
		glTranslatef(position[0], position[1], position[2]);
		gluSphere(*(GLUquadric**)(self + 96), 0.2, 40, 40);
		glPopMatrix();
		// Emission and shininess are reset after the sphere, so geometry drawn afterwards does not
		// inherit the glow.
		SetEmission(material, 0f, 0f, 0f, 1f);
		SetShininess(material, 0f);
	}

	/// <summary>
	/// Works like SetPointLight but also passes the exponent (+72), the cutoff (+76) and the
	/// direction (+60) to GL before the position. It draws the same emissive sphere and resets the
	/// material afterwards.
	/// </summary>
	public static unsafe void SetSpotLight(Lights* lights, uint light, float x, float y, float z, float w)
	{
		byte* self = (byte*)lights;
		uint* lightId = (uint*)(self + 92);
		*lightId = light;
		float* position = (float*)(self + 48);
		position[0] = x;
		position[1] = y;
		position[2] = z;
		float* direction = (float*)(self + 60);
		*direction = w;
		glLightfv(light, 4608u, (float*)(self + 16));
		glLightfv(*lightId, 4609u, (float*)self);
		float* specular = (float*)(self + 32);
		glLightfv(*lightId, 4610u, specular);
		// The exponent and cutoff come from SetSpotExponent and SetSpotCutoff. Those setters only
		// store the values, so a change takes effect on the next SetSpotLight call.
		glLightf(*lightId, 4613u, *(float*)(self + 72));
		glLightf(*lightId, 4614u, *(float*)(self + 76));
		glLightf(*lightId, 4615u, *(float*)(self + 80));
		glLightf(*lightId, 4616u, *(float*)(self + 84));
		glLightf(*lightId, 4617u, *(float*)(self + 88));
		glLightfv(*lightId, 4612u, direction);
		glLightfv(*lightId, 4611u, position);
		glEnable(*lightId);
		MaterialData* material = (MaterialData*)(self + 100);
		SetShininess(material, 50f);
		SetEmission(material, specular[0], specular[1], specular[2], 1f);
		glPushMatrix();
		glTranslatef(position[0], position[1], position[2]);
		gluSphere(*(GLUquadric**)(self + 96), 0.2, 40, 40);
		glPopMatrix();
		SetEmission(material, 0f, 0f, 0f, 1f);
		SetShininess(material, 0f);
	}

	/// <summary>
	/// The color setters only fill the arrays. GL receives them on the next SetPointLight or
	/// SetSpotLight call.
	/// </summary>
	public static unsafe void SetAmbient(Lights* lights, float red, float green, float blue, float alpha)
	{
		float* ambient = (float*)((byte*)lights + 16);
		ambient[0] = red;
		ambient[1] = green;
		ambient[2] = blue;
		ambient[3] = alpha;
	}

	public static unsafe void SetDiffuse(Lights* lights, float red, float green, float blue, float alpha)
	{
		float* diffuse = (float*)lights;
		diffuse[0] = red;
		diffuse[1] = green;
		diffuse[2] = blue;
		diffuse[3] = alpha;
	}

	public static unsafe void SetSpecular(Lights* lights, float red, float green, float blue, float alpha)
	{
		float* specular = (float*)((byte*)lights + 32);
		specular[0] = red;
		specular[1] = green;
		specular[2] = blue;
		specular[3] = alpha;
	}

	/// <summary>
	/// Stored at +76 and read by SetSpotLight.
	/// </summary>
	public static unsafe void SetSpotCutoff(Lights* lights, float cutoff)
	{
		*(float*)((byte*)lights + 76) = cutoff;
	}

	public static unsafe void SetSpotDirection(Lights* lights, float x, float y, float z)
	{
		float* direction = (float*)((byte*)lights + 60);
		direction[0] = x;
		direction[1] = y;
		direction[2] = z;
	}

	public static unsafe void SetSpotExponent(Lights* lights, float exponent)
	{
		*(float*)((byte*)lights + 72) = exponent;
	}

	/// <summary>
	/// Each idle notification asks for a redraw, so frames are driven by idle time.
	/// </summary>
	public static unsafe void OnIdle(WindowClass* window)
	{
		Redraw((gxbase.GLWindow*)window);
	}

	public static unsafe void OnResize(WindowClass* window, int width, int height)
	{
		glViewport(0, 0, width, height);
	}

	/// <summary>
	/// Button 0 sets or clears the flag at +1920, and button 2 the flag at +1921. Any other button
	/// is ignored.
	/// </summary>
	public static unsafe void OnMouseButton(WindowClass* window, int button, [MarshalAs(UnmanagedType.U1)] bool pressed)
	{
		byte* self = (byte*)window;
		if (button == 0)
		{
			*(bool*)(self + 1920) = pressed;
		}
		else if (button == 2)
		{
			*(bool*)(self + 1921) = pressed;
		}
	}

	/// <summary>
	/// Turns mouse movement into two accumulated values while their buttons are held. The last
	/// position is updated on every move.
	/// </summary>
	public static unsafe void OnMouseMove(WindowClass* window, int x, int y)
	{
		byte* self = (byte*)window;
		// With button 0 held, the value at +1912 grows by 0.5 per pixel of x movement. Example: x
		// moving from 100 to 120 adds 10.
		if (*(self + 1920) != 0)
		{
			*(float*)(self + 1912) = (x - lastMouseX) * 0.5f + *(float*)(self + 1912);
		}
		// With button 2 held, the value at +1916 grows by 0.05 per pixel that y decreases.
		// Example: y going from 200 to 180 adds 1.
		if (*(self + 1921) != 0)
		{
			*(float*)(self + 1916) = (lastMouseY - y) * 0.05f + *(float*)(self + 1916);
		}
		// Storing the position even when no button is held keeps the next delta small, so the
		// value does not jump when a button is pressed.
		lastMouseX = x;
		lastMouseY = y;
	}

	/// <summary>
	/// Updates each flipper together with its own pair of values. The flipper at 1976 + 552k goes
	/// with the float pointer at 8020 + 4k and the value at 7968 + 4k. The calls run k = 0, 3, 1,
	/// 2, followed by k = 4 to 7 when allowed.
	/// </summary>
	public static unsafe void UpdateFlippers(WindowClass* window)
	{
		byte* self = (byte*)window;
		UpdateFlipper(window, (Flipper*)(self + 1976), (float*)(self + 8020), *(float*)(self + 7968));
		UpdateFlipper(window, (Flipper*)(self + 3632), (float*)(self + 8032), *(float*)(self + 7980));
		UpdateFlipper(window, (Flipper*)(self + 2528), (float*)(self + 8024), *(float*)(self + 7972));
		UpdateFlipper(window, (Flipper*)(self + 3080), (float*)(self + 8028), *(float*)(self + 7976));
		// The four extra flippers, k = 4 to 7, update only while the byte at +8056 is zero.
		if (*(self + 8056) == 0)
		{
			UpdateFlipper(window, (Flipper*)(self + 4184), (float*)(self + 8036), *(float*)(self + 7984));
			UpdateFlipper(window, (Flipper*)(self + 4736), (float*)(self + 8040), *(float*)(self + 7988));
			UpdateFlipper(window, (Flipper*)(self + 5288), (float*)(self + 8044), *(float*)(self + 7992));
			UpdateFlipper(window, (Flipper*)(self + 5840), (float*)(self + 8048), *(float*)(self + 7996));
		}
	}

	/// <summary>
	/// Fills the default diffuse (0.8), ambient (0.2) and specular (black) arrays, the same values
	/// DefaultDiffuse, DefaultAmbient and DefaultSpecular write. Emission at +0 is left untouched
	/// until SetEmission writes it.
	/// </summary>
	[SpecialName]
	public static unsafe MaterialData* ConstructMaterial(MaterialData* material)
	{
		byte* self = (byte*)material;
		float* diffuse = (float*)(self + 32);
		diffuse[0] = 0.8f; diffuse[1] = 0.8f; diffuse[2] = 0.8f; diffuse[3] = 1f;
		float* ambient = (float*)(self + 96);
		ambient[0] = 0.2f; ambient[1] = 0.2f; ambient[2] = 0.2f; ambient[3] = 1f;
		float* specular = (float*)(self + 64);
		specular[0] = 0f; specular[1] = 0f; specular[2] = 0f; specular[3] = 1f;
		return material;
	}

	public static unsafe void DestroyMaterial(MaterialData* material)
	{
	}

	/// <summary>
	/// Stores the emission color in the material and applies it to GL immediately, unlike the light
	/// setters, which wait for a later call.
	/// </summary>
	public static unsafe void SetEmission(MaterialData* material, float red, float green, float blue, float alpha)
	{
		float* emission = (float*)material;
		emission[0] = red;
		emission[1] = green;
		emission[2] = blue;
		emission[3] = alpha;
		glMaterialfv(1032u, 5632u, emission); // GL_FRONT_AND_BACK, GL_EMISSION
	}

	/// <summary>
	/// Shininess is sent straight to GL and is not stored in the material.
	/// </summary>
	public static unsafe void SetShininess(MaterialData* material, float shininess)
	{
		glMaterialf(1032u, 5633u, shininess); // GL_FRONT_AND_BACK, GL_SHININESS
	}

	public static unsafe float* DefaultDiffuse(MaterialData* material)
	{
		float* diffuse = (float*)((byte*)material + 32);
		diffuse[0] = 0.8f;
		diffuse[1] = 0.8f;
		diffuse[2] = 0.8f;
		diffuse[3] = 1f;
		return diffuse;
	}

	public static unsafe float* DefaultAmbient(MaterialData* material)
	{
		float* ambient = (float*)((byte*)material + 96);
		ambient[0] = 0.2f;
		ambient[1] = 0.2f;
		ambient[2] = 0.2f;
		ambient[3] = 1f;
		return ambient;
	}

	public static unsafe float* DefaultSpecular(MaterialData* material)
	{
		float* specular = (float*)((byte*)material + 64);
		specular[0] = 0f;
		specular[1] = 0f;
		specular[2] = 0f;
		specular[3] = 1f;
		return specular;
	}

	/// <summary>
	/// The gold arrays sit at +16, +48 and +80, between the default arrays at +32, +64 and +96, so
	/// writing gold values does not overwrite the defaults.
	/// </summary>
	public static unsafe float* GoldAmbient(MaterialData* material)
	{
		float* ambient = (float*)((byte*)material + 80);
		ambient[0] = 0.24725f;
		ambient[1] = 0.1995f;
		ambient[2] = 0.0745f;
		ambient[3] = 1f;
		return ambient;
	}

	public static unsafe float* GoldDiffuse(MaterialData* material)
	{
		float* diffuse = (float*)((byte*)material + 16);
		diffuse[0] = 0.75164f;
		diffuse[1] = 0.60648f;
		diffuse[2] = 0.22648f;
		diffuse[3] = 1f;
		return diffuse;
	}

	public static unsafe float* GoldSpecular(MaterialData* material)
	{
		float* specular = (float*)((byte*)material + 48);
		specular[0] = 0.628281f;
		specular[1] = 0.555802f;
		specular[2] = 0.366065f;
		specular[3] = 1f;
		return specular;
	}

	/// <summary>
	/// Zeroes all 16 floats. A zero matrix is not an identity matrix.
	/// </summary>
	[SpecialName]
	public static unsafe Matrix* ConstructMatrix(Matrix* matrix)
	{
		float* values = (float*)matrix;
		for (int i = 0; i < 16; i++)
		{
			values[i] = 0f;
		}
		return matrix;
	}

	/// <summary>
	/// Copies exactly 16 floats, so the values pointer must cover at least that many.
	/// </summary>
	public static unsafe void SetMatrix(Matrix* matrix, float* values)
	{
		float* target = (float*)matrix;
		for (int i = 0; i < 16; i++)
		{
			target[i] = values[i];
		}
	}

	/// <summary>
	/// Sets up a puck. It creates its quadric and sets the direction to (−d, 0, d) and the axis to
	/// (0.1, 0, 0). It places the puck at x = 0, z = 0, y = −1.5, not held, with rotation 1, time
	/// step 0.1, per-step distance 0.01 (speed 0.1), mass 2, angular distance 0.1, radius 1 and
	/// height 1.
	/// </summary>
	[SpecialName]
	public static unsafe Puck* ConstructPuck(Puck* puck)
	{
		byte* self = (byte*)puck;
		double* direction = (double*)(self + 40);
		direction[0] = 0d;
		direction[1] = 0d;
		direction[2] = 0d;
		double* axis = (double*)(self + 64);
		axis[0] = 0d;
		axis[1] = 0d;
		axis[2] = 0d;
		*(GLUquadric**)(self + 36) = gluNewQuadric();
		// The direction takes equal and opposite x and z, so it points diagonally in the table
		// plane. MoveAndDrawPuck normalizes it before use.
		direction[0] = -defaultDirectionComponent;
		direction[1] = 0d;
		direction[2] = defaultDirectionComponent;
		// This value is float 0.1 widened to double.
		axis[0] = 0.10000000149011612;
		axis[1] = 0d;
		axis[2] = 0d;
		*(float*)self = 0f;
		*(float*)(self + 8) = -1.5f;
		*(float*)(self + 4) = 0f;
		*(float*)(self + 88) = 1f;
		*(bool*)(self + 12) = false;
		*(float*)(self + 92) = 0f;
		*(float*)(self + 116) = 1f;
		*(float*)(self + 120) = 1f;
		*(float*)(self + 16) = 0.1f;
		*(float*)(self + 28) = 2f;
		*(float*)(self + 32) = 0f;
		*(float*)(self + 20) = 0.1f;
		*(float*)(self + 24) = 0.01f;
		*(float*)(self + 104) = 0.1f;
		*(float*)(self + 108) = 0.1f;
		return puck;
	}

	public static unsafe void DestroyPuck(Puck* puck)
	{
	}

	/// <summary>
	/// Restores the direction and axis to the values ConstructPuck sets, leaving position and speed
	/// unchanged.
	/// </summary>
	public static unsafe void ResetPuckDirection(Puck* puck)
	{
		byte* self = (byte*)puck;
		double* direction = (double*)(self + 40);
		direction[0] = -defaultDirectionComponent;
		direction[1] = 0d;
		direction[2] = defaultDirectionComponent;
		double* axis = (double*)(self + 64);
		axis[0] = 0.10000000149011612;
		axis[1] = 0d;
		axis[2] = 0d;
	}

	/// <summary>
	/// Speed is the per-step distance divided by the time step, for example 0.01 / 0.1 = 0.1. It is
	/// also cached at +16 for GetPuckVelocity.
	/// </summary>
	public static unsafe float GetPuckSpeed(Puck* puck)
	{
		byte* self = (byte*)puck;
		float speed = *(float*)(self + 24) / *(float*)(self + 20);
		*(float*)(self + 16) = speed;
		return speed;
	}

	/// <summary>
	/// Angular speed is the angular distance divided by the time step, for example 0.1 / 0.1 = 1.
	/// </summary>
	public static unsafe float GetPuckAngularSpeed(Puck* puck)
	{
		return *(float*)((byte*)puck + 104) / *(float*)((byte*)puck + 20);
	}

	public static unsafe float GetPuckRadius(Puck* puck)
	{
		return *(float*)((byte*)puck + 116);
	}

	public static unsafe Vector3d* GetPuckDirection(Puck* puck)
	{
		return (Vector3d*)((byte*)puck + 40);
	}

	public static unsafe Vector3d* GetPuckAxis(Puck* puck)
	{
		return (Vector3d*)((byte*)puck + 64);
	}

	/// <summary>
	/// Sets both the direction and the axis to the same vector. SetPuckAxis changes only the axis.
	/// </summary>
	public static unsafe void SetPuckDirection(Puck* puck, Vector3d* value)
	{
		double* source = (double*)value;
		double* direction = (double*)((byte*)puck + 40);
		direction[0] = source[0];
		direction[1] = source[1];
		direction[2] = source[2];
		double* axis = (double*)((byte*)puck + 64);
		axis[0] = source[0];
		axis[1] = source[1];
		axis[2] = source[2];
	}

	public static unsafe void SetPuckAxis(Puck* puck, Vector3d* value)
	{
		double* source = (double*)value;
		double* axis = (double*)((byte*)puck + 64);
		axis[0] = source[0];
		axis[1] = source[1];
		axis[2] = source[2];
	}

	/// <summary>
	/// Returns the speed cached at +16. It is only as recent as the last GetPuckSpeed or
	/// MoveAndDrawPuck call.
	/// </summary>
	public static unsafe float GetPuckVelocity(Puck* puck)
	{
		return *(float*)((byte*)puck + 16);
	}

	/// <summary>
	/// Stores the angular speed multiplied by the time step, so GetPuckAngularSpeed returns the
	/// same value.
	/// </summary>
	public static unsafe void SetPuckAngularSpeed(Puck* puck, float angularSpeed)
	{
		*(float*)((byte*)puck + 104) = *(float*)((byte*)puck + 20) * angularSpeed;
	}

	/// <summary>
	/// Stores the speed multiplied by the time step as the per-step distance. Example: a speed of
	/// 0.5 with a step of 0.1 makes the puck move 0.05 per step.
	/// </summary>
	public static unsafe void SetPuckSpeed(Puck* puck, float speed)
	{
		*(float*)((byte*)puck + 24) = *(float*)((byte*)puck + 20) * speed;
	}

	/// <summary>
	/// The start position is kept for ResetPuck, and the current position is set to it at the same
	/// time.
	/// </summary>
	public static unsafe void SetPuckStartPosition(Puck* puck, float x, float z)
	{
		byte* self = (byte*)puck;
		*(float*)(self + 96) = x;
		*(float*)self = x;
		*(float*)(self + 100) = z;
		*(float*)(self + 4) = z;
	}

	/// <summary>
	/// Clears the held flag and returns the puck to its start position. Speed and direction are
	/// left unchanged.
	/// </summary>
	public static unsafe void ResetPuck(Puck* puck)
	{
		byte* self = (byte*)puck;
		*(bool*)(self + 12) = false;
		*(float*)self = *(float*)(self + 96);
		*(float*)(self + 4) = *(float*)(self + 100);
	}

	public static unsafe float GetPuckMass(Puck* puck)
	{
		return *(float*)((byte*)puck + 28);
	}

	/// <summary>
	/// When not held, it moves the puck one step along its normalized direction by the current
	/// per-step distance, advances the rotation, draws a capped cylinder there, and then computes
	/// the next step's distances. When held, it only pins x and z to puckHoldPosition and
	/// puckHoldPosition − 11, and the puck is not drawn.
	/// </summary>
	public static unsafe void MoveAndDrawPuck(Puck* puck)
	{
		byte* self = (byte*)puck;
		float* x = (float*)self;
		float* z = (float*)(self + 4);
		if (*(self + 12) == 0)
		{
			float* timeStep = (float*)(self + 20);
			float* distance = (float*)(self + 24);
			float* mass = (float*)(self + 28);
			float* angularDistance = (float*)(self + 104);
			float* rotation = (float*)(self + 88);
			float radius = *(float*)(self + 116);
			GLUquadric* quadric = *(GLUquadric**)(self + 36);

			// A zero time step makes these reciprocals infinite, and every derived speed follows.
			float inverseStep = 1f / *timeStep;
			float speed = inverseStep * *distance;
			float acceleration = speed * inverseStep;
			*(float*)(self + 32) = acceleration;
			float friction = *mass * 0.38f;
			*(float*)(self + 16) = speed;
			// Drag is negative, −0.65 × speed². With speed 0.1 it is −0.0065.
			float drag = speed * speed * 0.65f * -1f;
			float inverseMass = 1f / *mass;
			// Example with the constructor values: speed 0.1 and acceleration 1 give (2 × 1 − 0.76
			// + 0.0065) / 2 × 0.1 ≈ 0.0623. The next per-step distance is therefore 0.1 × 0.0623 ≈
			// 0.00623, down from 0.01.
			float newSpeed = (*mass * acceleration - friction - drag) * inverseMass * *timeStep;
			// Example: 10 × 10 × 0.1 × 2 = 20, so (20 − 0.76 + 0.0065) / 2 × 0.1 ≈ 0.962, and the
			// next angular distance is ≈ 0.0962.
			float newAngularSpeed = (inverseStep * inverseStep * *angularDistance * *mass - friction - drag) * inverseMass * *timeStep;

			double* direction = (double*)(self + 40);
			// Normalizing in place keeps the step length equal to the per-step distance whatever
			// the stored direction's length. A zero direction leaves the puck where it is.
			Normalize((Vector3d*)direction, (Vector3d*)direction);
			*x = (float)direction[0] * *distance + *x;
			*z = (float)direction[2] * *distance + *z;
			*rotation = *rotation + *distance;

			// The puck is drawn at the position it has just moved to, at its fixed height from +8.
			glPushMatrix();
			glTranslatef(*x, *(float*)(self + 8), *z);
			// Example: axis x 0.1, step 0.1 and angular distance 0.1 add 0.1. A rotation of 1.01
			// after this step's distance therefore becomes 1.11, which is stored back for the next
			// frame.
			float angle = (float)(*(double*)(self + 64)) / *timeStep * *angularDistance + *rotation;
			*rotation = angle;
			glRotatef(angle, 0f, 1f, 0f);

			glPushMatrix();
			glRotatef(90f, 1f, 0f, 0f);
			gluQuadricTexture(quadric, 1);
			gluCylinder(quadric, radius, radius, *(float*)(self + 120), 30, 30);
			glPopMatrix();

			glPushMatrix();
			glRotatef(90f, 1f, 0f, 0f);
			gluPartialDisk(quadric, 0d, radius, 30, 30, 0d, 360d);
			glPopMatrix();

			// The new distances are written only after drawing, so this frame moved by the
			// previous frame's values and the next frame uses the new ones.
			glPopMatrix();

			*distance = *timeStep * newSpeed;
			*angularDistance = *timeStep * newAngularSpeed;
		}
		else
		{
			*x = puckHoldPosition;
			*z = puckHoldPosition - 11f;
		}
	}

	/// <summary>
	/// Builds (x, y, z) from floats stored in the order x at +0, z at +4 and y at +8.
	/// </summary>
	public static unsafe Vector3d* GetPuckPosition(Puck* puck, Vector3d* result)
	{
		byte* self = (byte*)puck;
		double z = *(float*)(self + 4);
		double y = *(float*)(self + 8);
		double* target = (double*)result;
		target[0] = *(float*)self;
		target[1] = y;
		target[2] = z;
		return result;
	}

	public static unsafe double GetPuckRotation(Puck* puck)
	{
		return *(float*)((byte*)puck + 88);
	}

	/// <summary>
	/// The user begins with a string, and destroying that string is all that destroying the user
	/// does.
	/// </summary>
	public static unsafe void DestroyUser(User* user)
	{
		DestroyString((std.String*)user);
	}

	[SpecialName]
	public static unsafe Vector4f* ConstructVector4f(Vector4f* vector)
	{
		float* components = (float*)vector;
		components[0] = 0f;
		components[1] = 0f;
		components[2] = 0f;
		components[3] = 0f;
		return vector;
	}

	public static unsafe void DestroyVector4f(Vector4f* vector)
	{
	}

	/// <summary>
	/// The fourth component is set to 0, so the result acts as a direction rather than a point when
	/// it is transformed.
	/// </summary>
	public static unsafe void SetFromVector3d(Vector4f* vector, Vector3d* source)
	{
		float* components = (float*)vector;
		double* values = (double*)source;
		components[0] = (float)values[0];
		components[1] = (float)values[1];
		components[2] = (float)values[2];
		components[3] = 0f;
	}

	/// <summary>
	/// Copies all four components, including w, and returns the target so calls can be chained.
	/// </summary>
	public static unsafe Vector4f* AssignVector4f(Vector4f* vector, Vector4f* source)
	{
		float* components = (float*)vector;
		float* values = (float*)source;
		components[0] = values[0];
		components[1] = values[1];
		components[2] = values[2];
		components[3] = values[3];
		return vector;
	}
}
