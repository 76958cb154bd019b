/*
 * Keeps the shared state of a table game for up to four players: scores, left and right hit flags,
 * flip forces, game-mode flags, and the puck's position, rotation and number. Score holds all of
 * it as plain fields, and Player wraps one Score and forwards each call to it. Because Player
 * derives from MarshalByRefObject, a caller in another application domain reached through remoting
 * gets a proxy, so every caller reads and writes the same single Score. No method validates or
 * combines values: each setter overwrites one field, each getter returns it, and the last write
 * wins.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Permissions;

/// <summary>
/// Plain data holder. [Serializable] lets every private field be copied by value if a Score itself
/// crosses an application-domain boundary. Player never returns its Score, so remote callers reach
/// this state only through Player's forwarding methods.
/// </summary>
[Serializable]
class Score
{
    /// <summary>
    /// One score per player slot, numbered 1 to 4. They start at 0 and may be set to any int,
    /// including negative values.
    /// </summary>
    private int _score1;
    private int _score2;
    private int _score3;
    private int _score4;
    /// <summary>
    /// The constructor never assigns this, so it starts at the CLR default of 0 until SetCurrPuck
    /// is called.
    /// </summary>
    private uint _currPuck;
    /// <summary>
    /// Puck position and rotation are also left at 0.0 by the constructor. Only the X and Z
    /// coordinates are stored, and both are written together by SetPuckPos.
    /// </summary>
    private double _puckXpos;
    private double _puckZpos;
    private double _puckRot;
    /// <summary>
    /// Per-player flip forces for the left and right side. The constructor sets each one to 3.0,
    /// not 0.
    /// </summary>
    private double _p1LeftFlipForce;
    private double _p1RightFlipForce;
    private double _p2LeftFlipForce;
    private double _p2RightFlipForce;
    private double _p3LeftFlipForce;
    private double _p3RightFlipForce;
    private double _p4LeftFlipForce;
    private double _p4RightFlipForce;
    /// <summary>
    /// Hit flags for each player's left and right side. They stay false until a setter raises them,
    /// and nothing in this class clears them again.
    /// </summary>
    private bool _hit1Left;
    private bool _hit1Right;
    private bool _hit2Left;
    private bool _hit2Right;
    private bool _hit3Left;
    private bool _hit3Right;
    private bool _hit4Left;
    private bool _hit4Right;
    /// <summary>
    /// The two-player and four-player flags are independent fields. Nothing keeps them exclusive,
    /// so both can be true at once.
    /// </summary>
    private bool _twoPlayer;
    private bool _fourPlayer;
    /// <summary>
    /// Not assigned in the constructor, so it starts false.
    /// </summary>
    private bool _startPlay;

    /// <summary>
    /// Explicitly zeroes the scores and clears the hit and mode flags, which matches the CLR
    /// defaults. Its real effect is to set all eight flip forces to 3.0. The puck fields and
    /// _startPlay keep their defaults of 0, 0.0 and false.
    /// </summary>
    public Score()
    {
        _fourPlayer = false;
        _hit4Right = false;
        _hit4Left = false;
        _hit3Right = false;
        _hit3Left = false;
        _hit2Right = false;
        _hit2Left = false;
        _hit1Right = false;
        _hit1Left = false;
        _twoPlayer = false;
        _score4 = 0;
        _score3 = 0;
        _score2 = 0;
        _score1 = 0;

        _p4RightFlipForce = 3.0;
        _p4LeftFlipForce = 3.0;
        _p3RightFlipForce = 3.0;
        _p3LeftFlipForce = 3.0;
        _p2RightFlipForce = 3.0;
        _p2LeftFlipForce = 3.0;
        _p1RightFlipForce = 3.0;
        _p1LeftFlipForce = 3.0;
    }

    /// <summary>
    /// The score getters only read their field and have no side effects.
    /// </summary>
    public int RetScore1()
    {
        return _score1;
    }

    public int RetScore2()
    {
        return _score2;
    }

    public int RetScore3()
    {
        return _score3;
    }

    public int RetScore4()
    {
        return _score4;
    }

    /// <summary>
    /// The score setters replace the stored value instead of adding to it. To add 2 points to a
    /// score of 5, a caller reads 5 and then writes 7.
    /// </summary>
    public void SetScore1(int score)
    {
        _score1 = score;
    }

    public void SetScore2(int score)
    {
        _score2 = score;
    }

    public void SetScore3(int score)
    {
        _score3 = score;
    }

    public void SetScore4(int score)
    {
        _score4 = score;
    }

    /// <summary>
    /// UnmanagedType.U1 marshals the bool as a single byte (0 or 1) rather than the default 4-byte
    /// Win32 BOOL. This matters when the value is passed to native code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag1Left()
    {
        return _hit1Left;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag1Right()
    {
        return _hit1Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag2Left()
    {
        return _hit2Left;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag2Right()
    {
        return _hit2Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag3Left()
    {
        return _hit3Left;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag3Right()
    {
        return _hit3Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag4Left()
    {
        return _hit4Left;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool RetFlag4Right()
    {
        return _hit4Right;
    }

    /// <summary>
    /// The flag setters take the bool as a single byte, matching the U1 returns of the getters.
    /// </summary>
    public void SetFlag1Left([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit1Left = flag;
    }

    public void SetFlag1Right([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit1Right = flag;
    }

    public void SetFlag2Left([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit2Left = flag;
    }

    public void SetFlag2Right([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit2Right = flag;
    }

    public void SetFlag3Left([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit3Left = flag;
    }

    public void SetFlag3Right([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit3Right = flag;
    }

    public void SetFlag4Left([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit4Left = flag;
    }

    public void SetFlag4Right([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _hit4Right = flag;
    }

    /// <summary>
    /// Setting this flag does not clear _fourPlayer, and SetFourPlayerFlag does not clear this one.
    /// A caller must reset the other flag itself when switching modes.
    /// </summary>
    public void SetTwoPlayerFlag([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _twoPlayer = flag;
    }

    public void SetFourPlayerFlag([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _fourPlayer = flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetTwoPlayerFlag()
    {
        return _twoPlayer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetFourPlayerFlag()
    {
        return _fourPlayer;
    }

    /// <summary>
    /// Any double is stored as given, with no clamping. Negative values and NaN are accepted.
    /// </summary>
    public void SetP1LeftFlipForce(double force)
    {
        _p1LeftFlipForce = force;
    }

    public void SetP1RightFlipForce(double force)
    {
        _p1RightFlipForce = force;
    }

    public void SetP2LeftFlipForce(double force)
    {
        _p2LeftFlipForce = force;
    }

    public void SetP2RightFlipForce(double force)
    {
        _p2RightFlipForce = force;
    }

    public void SetP3LeftFlipForce(double force)
    {
        _p3LeftFlipForce = force;
    }

    public void SetP3RightFlipForce(double force)
    {
        _p3RightFlipForce = force;
    }

    public void SetP4LeftFlipForce(double force)
    {
        _p4LeftFlipForce = force;
    }

    public void SetP4RightFlipForce(double force)
    {
        _p4RightFlipForce = force;
    }

    public double GetP1LeftFlipForce()
    {
        return _p1LeftFlipForce;
    }

    public double GetP1RightFlipForce()
    {
        return _p1RightFlipForce;
    }

    public double GetP2LeftFlipForce()
    {
        return _p2LeftFlipForce;
    }

    public double GetP2RightFlipForce()
    {
        return _p2RightFlipForce;
    }

    public double GetP3LeftFlipForce()
    {
        return _p3LeftFlipForce;
    }

    public double GetP3RightFlipForce()
    {
        return _p3RightFlipForce;
    }

    public double GetP4LeftFlipForce()
    {
        return _p4LeftFlipForce;
    }

    public double GetP4RightFlipForce()
    {
        return _p4RightFlipForce;
    }

    /// <summary>
    /// Both coordinates are written in one call, so a reader never sees a new X paired with an old
    /// Z from this method alone.
    /// </summary>
    public void SetPuckPos(double Xpos, double Zpos)
    {
        _puckXpos = Xpos;
        _puckZpos = Zpos;
    }

    public double GetPuckX()
    {
        return _puckXpos;
    }

    public double GetPuckZ()
    {
        return _puckZpos;
    }

    public void SetStart([MarshalAs(UnmanagedType.U1)] bool startPlay)
    {
        _startPlay = startPlay;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetStart()
    {
        return _startPlay;
    }

    /// <summary>
    /// The value is stored without normalizing, so 370 stays 370 rather than becoming 10.
    /// </summary>
    public void SetPuckRotDegree(double rot)
    {
        _puckRot = rot;
    }

    public double GetPuckRotDegree()
    {
        return _puckRot;
    }

    /// <summary>
    /// The puck number is unsigned, so negative values cannot be passed without a cast.
    /// </summary>
    public void SetCurrPuck(uint puckNo)
    {
        _currPuck = puckNo;
    }

    public uint GetCurrPuck()
    {
        return _currPuck;
    }
}

/// <summary>
/// Remotable facade over one Score. Each method makes exactly one call on _Score and adds no logic
/// of its own. Deriving from MarshalByRefObject means remote callers hold a proxy, and their calls
/// run against this instance's state.
/// </summary>
class Player : MarshalByRefObject
{
    /// <summary>
    /// Created once in the constructor and never reassigned, so it is non-null for the life of the
    /// Player.
    /// </summary>
    private Score _Score;

    public Player()
    {
        _Score = new Score();
    }

    /// <summary>
    /// Overwrites player 1's score. The Update and Get pairs for scores 2 to 4 behave the same way.
    /// </summary>
    public void UpdateScore1(int score)
    {
        _Score.SetScore1(score);
    }
    public void UpdateScore2(int score)
    {
        _Score.SetScore2(score);
    }

    public void UpdateScore3(int score)
    {
        _Score.SetScore3(score);
    }

    public void UpdateScore4(int score)
    {
        _Score.SetScore4(score);
    }

    public int GetScore1()
    {
        return _Score.RetScore1();
    }

    public int GetScore2()
    {
        return _Score.RetScore2();
    }

    public int GetScore3()
    {
        return _Score.RetScore3();
    }

    public int GetScore4()
    {
        return _Score.RetScore4();
    }

    /// <summary>
    /// Sets one side's hit flag for player 1. The methods for the other players and sides follow
    /// the same pattern.
    /// </summary>
    public void SetPlayer1LeftHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag1Left(flag);
    }

    public void SetPlayer1RightHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag1Right(flag);
    }

    public void SetPlayer2LeftHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag2Left(flag);
    }

    public void SetPlayer2RightHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag2Right(flag);
    }

    public void SetPlayer3LeftHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag3Left(flag);
    }

    public void SetPlayer3RightHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag3Right(flag);
    }

    public void SetPlayer4LeftHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag4Left(flag);
    }

    public void SetPlayer4RightHit([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFlag4Right(flag);
    }

    /// <summary>
    /// Returns the stored hit flag as a single byte across marshalling.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer1LeftHit()
    {
        return _Score.RetFlag1Left();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer1RightHit()
    {
        return _Score.RetFlag1Right();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer2LeftHit()
    {
        return _Score.RetFlag2Left();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer2RightHit()
    {
        return _Score.RetFlag2Right();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer3LeftHit()
    {
        return _Score.RetFlag3Left();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer3RightHit()
    {
        return _Score.RetFlag3Right();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer4LeftHit()
    {
        return _Score.RetFlag4Left();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetPlayer4RightHit()
    {
        return _Score.RetFlag4Right();
    }

    /// <summary>
    /// This overload returns the two-player flag. The overload that takes a bool sets it instead,
    /// so the same name serves as both getter and setter.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool TwoPlayerGame()
    {
        return _Score.GetTwoPlayerFlag();
    }

    public void TwoPlayerGame([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetTwoPlayerFlag(flag);
    }

    /// <summary>
    /// Same getter/setter overload pair as TwoPlayerGame, applied to the four-player flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool FourPlayerGame()
    {
        return _Score.GetFourPlayerFlag();
    }

    public void FourPlayerGame([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        _Score.SetFourPlayerFlag(flag);
    }

    /// <summary>
    /// Forwards to Score, which starts each force at 3.0, so a getter called before any setter
    /// returns 3.0.
    /// </summary>
    public void SetP1LeftFlipForce(double force)
    {
        _Score.SetP1LeftFlipForce(force);
    }

    public void SetP1RightFlipForce(double force)
    {
        _Score.SetP1RightFlipForce(force);
    }

    public void SetP2LeftFlipForce(double force)
    {
        _Score.SetP2LeftFlipForce(force);
    }

    public void SetP2RightFlipForce(double force)
    {
        _Score.SetP2RightFlipForce(force);
    }

    public void SetP3LeftFlipForce(double force)
    {
        _Score.SetP3LeftFlipForce(force);
    }

    public void SetP3RightFlipForce(double force)
    {
        _Score.SetP3RightFlipForce(force);
    }

    public void SetP4LeftFlipForce(double force)
    {
        _Score.SetP4LeftFlipForce(force);
    }

    public void SetP4RightFlipForce(double force)
    {
        _Score.SetP4RightFlipForce(force);
    }

    public double GetP1LeftFlipForce()
    {
        return _Score.GetP1LeftFlipForce();
    }

    public double GetP1RightFlipForce()
    {
        return _Score.GetP1RightFlipForce();
    }

    public double GetP2LeftFlipForce()
    {
        return _Score.GetP2LeftFlipForce();
    }

    public double GetP2RightFlipForce()
    {
        return _Score.GetP2RightFlipForce();
    }

    public double GetP3LeftFlipForce()
    {
        return _Score.GetP3LeftFlipForce();
    }

    public double GetP3RightFlipForce()
    {
        return _Score.GetP3RightFlipForce();
    }

    public double GetP4LeftFlipForce()
    {
        return _Score.GetP4LeftFlipForce();
    }

    public double GetP4RightFlipForce()
    {
        return _Score.GetP4RightFlipForce();
    }

    /// <summary>
    /// The X and Z coordinates go to Score in a single call.
    /// </summary>
    public void SetPuckPosition(double Xpos, double Zpos)
    {
        _Score.SetPuckPos(Xpos, Zpos);
    }

    public double GetPuckXposition()
    {
        return _Score.GetPuckX();
    }

    public double GetPuckZposition()
    {
        return _Score.GetPuckZ();
    }

    /// <summary>
    /// Stores the start flag. Nothing here starts or stops play.
    /// </summary>
    public void SetStartPlay([MarshalAs(UnmanagedType.U1)] bool startPlay)
    {
        _Score.SetStart(startPlay);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetStartPlay()
    {
        return _Score.GetStart();
    }

    /// <summary>
    /// The rotation value passes through unchanged. Units and range depend on the caller.
    /// </summary>
    public void SetPuckRotationDegree(double rot)
    {
        _Score.SetPuckRotDegree(rot);
    }

    public double GetPuckRotationDegree()
    {
        return _Score.GetPuckRotDegree();
    }

    /// <summary>
    /// Stores the unsigned puck number. GetCurrPuck returns 0 until this is called.
    /// </summary>
    public void SetCurrentPuck(uint puckNo)
    {
        _Score.SetCurrPuck(puckNo);
    }

    public uint GetCurrPuck()
    {
        return _Score.GetCurrPuck();
    }
}
