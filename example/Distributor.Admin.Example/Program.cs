/*
 * Runs one admin session from the command line. It logs in with the given login and password,
 * registers the session in a pool to get its key, lists today's sessions before and after logging
 * the user off, and prints the client start arguments. Every result comes back through a
 * controller event whose handler prints it. The login handler also keeps the user that the later
 * steps need, and Main reads that user right after Login returns, so OnLogin must have been raised
 * by then.
 */
using System;
using Distributor.Admin.Classes;

namespace Distributor.Admin.Example
{
    /// <summary>
    /// Does the admin program's part: logs a user in, keeps the session, lists and closes it,
    /// and prints the client's start arguments.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exit code 2 marks wrong usage, 1 a failed login and 0 success.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono Distributor.Admin.Example.exe LOGIN PASSWORD");
                return 2;
            }
            var controller = new CerberController();
            var pool = new DistributorUserPool();
            IDistributorUser user = null;
            controller.OnLogin += (sender, arg) =>
            {
                if (arg.Exception != null)
                    Console.WriteLine("Login failed: {0}", arg.Exception.Message);
                else
                    Console.WriteLine("Logged in: {0} (person {1})", (user = arg.Result).LoginName, user.PersonId);
            };
            controller.GetUsersComplete += (sender, arg) =>
            {
                if (arg.Exception != null)
                    Console.WriteLine("Sessions failed: {0}", arg.Exception.Message);
                else
                {
                    Console.WriteLine("Sessions of today:");
                    foreach (var session in arg.Result)
                        Console.WriteLine("  {0}: {1} - {2}", session.LoginName, session.LogonTime, session.LogoffTime);
                }
            };
            controller.OnLogoff += (sender, arg) =>
                Console.WriteLine(arg.Exception != null ? "Logoff failed: " + arg.Exception.Message : "Logged off: " + arg.Result.LoginName);

            // The credential carries only the password's hash; the plain password goes to the
            // client arguments further down.
            var credention = new LoginCredention { Login = args[0], Hash = args[1].GetHeshCode() };
            controller.Login(credention);
            if (user == null)
                return 1;
            user.UserKey = pool.AddUser(user);
            Console.WriteLine("Session key: {0}", user.UserKey);
            // The range runs from midnight today to midnight tomorrow.
            controller.GetUsers(DateTime.Today, DateTime.Today.AddDays(1));
            controller.CloseConnection(user);
            // Listing again after the close shows the session's logoff time next to its logon
            // time.
            controller.GetUsers(DateTime.Today, DateTime.Today.AddDays(1));

            var loginParams = new LoginParams
            {
                TnsNames = "DISTRDB",
                DbUserLogin = "distrdev",
                DbUserPassword = "distrdev",
                BranchName = "Main branch",
                LoginCredention = credention,
                DistrubutorUserPassword = args[1]
            };
            Console.WriteLine("Client start arguments: {0}", loginParams.ToConnectionArguments());
            return 0;
        }
    }
}
