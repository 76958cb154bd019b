using System;

/// <summary>
/// Networked play through the server's Player. The flipped marks, flipper forces and scores are
/// indexed by mark: 2 (N − 1) for player N's left flipper, one more for the right.
/// </summary>
internal static partial class Module {
  /// <summary>The server's Player, or null where the window plays alone (as the tests make it).</summary>
  public static Player game;
  public static Int32 players, playerNumber;
  /// <summary>The flipper each mark stands for.</summary>
  static readonly Int32[] flipperOfMark = { 0, 3, 1, 2, 5, 4, 6, 7 };
  static Action<Boolean>[] setHit;
  static Func<Boolean>[] getHit;
  static Action<Double>[] setForce;
  static Func<Double>[] getForce;
  static Action<Int32>[] updateScore;
  static Func<Int32>[] getScore;
  /// <summary>The flags and forces as last sent or seen, and the scores as last shown.</summary>
  static readonly Boolean[] lastHits = new Boolean[8];
  static readonly Double[] lastForces = new Double[8];
  static String shownScores;

  /// <summary>Plays through this Player; the first call tells whether the server answers.</summary>
  public static void Join(Player server) {
    setHit = new Action<Boolean>[] { server.SetPlayer1LeftHit, server.SetPlayer1RightHit, server.SetPlayer2LeftHit, server.SetPlayer2RightHit, server.SetPlayer3LeftHit, server.SetPlayer3RightHit, server.SetPlayer4LeftHit, server.SetPlayer4RightHit };
    getHit = new Func<Boolean>[] { server.GetPlayer1LeftHit, server.GetPlayer1RightHit, server.GetPlayer2LeftHit, server.GetPlayer2RightHit, server.GetPlayer3LeftHit, server.GetPlayer3RightHit, server.GetPlayer4LeftHit, server.GetPlayer4RightHit };
    setForce = new Action<Double>[] { server.SetP1LeftFlipForce, server.SetP1RightFlipForce, server.SetP2LeftFlipForce, server.SetP2RightFlipForce, server.SetP3LeftFlipForce, server.SetP3RightFlipForce, server.SetP4LeftFlipForce, server.SetP4RightFlipForce };
    getForce = new Func<Double>[] { server.GetP1LeftFlipForce, server.GetP1RightFlipForce, server.GetP2LeftFlipForce, server.GetP2RightFlipForce, server.GetP3LeftFlipForce, server.GetP3RightFlipForce, server.GetP4LeftFlipForce, server.GetP4RightFlipForce };
    updateScore = new Action<Int32>[] { server.UpdateScore1, server.UpdateScore2, server.UpdateScore3, server.UpdateScore4 };
    getScore = new Func<Int32>[] { server.GetScore1, server.GetScore2, server.GetScore3, server.GetScore4 };
    server.TwoPlayerGame();
    game = server;
  }

  /// <summary>
  /// The player whose end the puck has left the rink by (its centre a radius past the wall): 1 past
  /// +x, 2 past −x, 3 past +z, 4 past −z; 0 while it is on the rink.
  /// </summary>
  public static unsafe Int32 GoalPast(Puck * puck) {
    Single x = *((Single*)puck), z = *(((Single*)(((SByte*)puck)+4)));
    Single edge = 10.0f + PuckGetRadius(puck);
    if (Math.Abs(x) <= edge && Math.Abs(z) <= edge) {
      return 0;
    }
    if (Math.Abs(x) >= Math.Abs(z)) {
      return x > 0 ? 1 : 2;
    }
    return z > 0 ? 3 : 4;
  }
  /// <summary>A goal past the defender's flippers scores one for each other player of the game.</summary>
  public static void CreditGoal(Int32 defender) {
    for (Int32 n = 1; n <= players; n++) {
      if (n != defender) {
        updateScore[n - 1](getScore[n - 1]() + 1);
      }
    }
  }

  /// <summary>
  /// One frame of networked play: this player's flips and forces go out, the others' come in; player
  /// 1's client moves the puck, scores goals and publishes it, the others place and draw it.
  /// </summary>
  public static unsafe void WindowClassPlayNetworked(WindowClass * self, Puck * puck) {
    SByte* window = (SByte*)self;
    for (Int32 mark = 0; mark < 2 * players; mark++) {
      Flipper* flipper = (Flipper *)(window + 1992 + 552 * flipperOfMark[mark]);
      if (mark / 2 == playerNumber - 1) {
        Boolean flipped = *((bool*)(window + 13 + mark));
        if (flipped != lastHits[mark]) {
          setHit[mark](flipped);
          lastHits[mark] = flipped;
        }
        if (FlipperGetForce(flipper) != lastForces[mark]) {
          lastForces[mark] = FlipperGetForce(flipper);
          setForce[mark](lastForces[mark]);
        }
      } else {
        Boolean hit = getHit[mark]();
        if (hit && !lastHits[mark]) {
          FlipperSetFlipping(flipper, true);
        }
        lastHits[mark] = hit;
        Single mass = *((Single*)(((SByte*)flipper)+496));
        *((Single*)(((SByte*)flipper)+500)) = (Single)(getForce[mark]() * mass * mass);
      }
    }
    Boolean started = game.GetStartPlay();
    if (playerNumber == 1) {
      if (*(((SByte*)puck)+12) != 0 && started) {
        PuckReset(puck);
      }
      MoveAndDrawPuck(puck);
      Int32 defender = GoalPast(puck);
      if (defender != 0) {
        if (defender <= players) {
          CreditGoal(defender);
        }
        PuckReset(puck);
        game.SetCurrentPuck(game.GetCurrPuck() + 1);
      }
      game.SetPuckPosition(*((Single*)puck), *(((Single*)(((SByte*)puck)+4))));
      game.SetPuckRotationDegree(PuckGetRotation(puck));
    } else if (started) {
      PuckSetPosition(puck, (Single)game.GetPuckXposition(), (Single)game.GetPuckZposition());
      PuckSetRotation(puck, (Single)game.GetPuckRotationDegree());
      PuckDraw(puck);
    }
    String scores = "";
    for (Int32 n = 1; n <= players; n++) {
      scores += "  " + n + ": " + getScore[n - 1]();
    }
    if (scores != shownScores) {
      shownScores = scores;
      WindowClassSetTitle(self, "Hockey - " + new String(UserGetName(player)) + " (player " + playerNumber + ") - scores" + scores);
    }
  }
}
