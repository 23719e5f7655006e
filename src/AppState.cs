/*
 * Process-wide static values shared by every class in the assembly.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

internal static class AppState
{
    internal static ActivityLogger currentUser;
    public static bool isOnline;
    public static string serverAddress;
    /// <summary>
    /// None of these fields has an initializer, so the list, hashtable, string and font start null,
    /// numbers start at zero and colors start as Color.Empty.
    /// </summary>
    public static List<string> recentItems;
    public static Hashtable cache;
    public static Font defaultFont;
    public static Color highlightColor;
    public static Color borderColor;
    public static int retryCount;
    public static decimal balance;
}
