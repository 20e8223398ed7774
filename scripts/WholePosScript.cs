using UnityEngine;

/// <summary>
/// State shared by the scripts across scenes: the ticket, the arrival spot, the train and platform
/// door flags and the swing door flags.
/// </summary>
public class WholePosScript
{
    public static string start;
    // "NULL" means no ticket has been bought yet; the gate triggers open only once it is not.
    public static string end = "NULL";
    public static Vector3 pos;
    public static int flag;
    public static int open;
    public static int close;
    public static int L01;
    public static int open02;
    public static int close02;
    public static int L02;
    public static int train01enter;
    public static int train01start;
    public static int train02enter;
    public static int train02start;
    public static int stoptrain_1;
    public static int stoptrain_2;
    public static int door_01;
    public static int door_02;
    public static int door_03;
    public static int door_04;
}
