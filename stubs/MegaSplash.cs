// Stand-in for MegaSplash, an outside script that hides the phone's native splash screen, which does not
// exist here: it prints "splash hidden".
using System;

public static class MegaSplash
{
    public static void HideSplash()
    {
        Console.WriteLine("splash hidden");
    }
}
