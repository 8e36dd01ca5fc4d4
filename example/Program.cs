/*
 * Starts the SDK from two command-line arguments, printing each authentication callback's result
 * and then the authorization state.
 */
using System;
using TaltaTia;

class Program
{
    static void Main(string[] args)
    {
        ISDK sdk = new SDK();
        sdk.onAuthenticationReturn += (sender, e) => Console.WriteLine("onAuthenticationReturn: isAuthorized " + ((abcEventArgs)e).isAuthorized);
        // Fewer than two command-line arguments makes this indexing throw before any sign-in
        // starts.
        sdk.Init(args[0], args[1]);
        Console.WriteLine("IsAuthorized: " + sdk.IsAuthorized);
    }
}
