/*
 * Exercises CerberController and DistributorUserPool against a live database. The static
 * constructor points the library's settings at that database and resets the rows these tests own;
 * each test then reads its results through the controller's events. The Login and GetUsers helpers
 * subscribe a handler, call the controller and return the captured argument, so they need the
 * event raised before the call returns. Session registers a made-up user in a pool, which writes
 * the log row that later reads and closes act on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Authentication;
using Distributor.Admin.Classes.Properties;
using Npgsql;
using Xunit;

namespace Distributor.Admin.Classes.Tests
{
    /// <summary>
    /// The controllers against the PostgreSQL stand-in; rows of logins 9001-9003 and person 9100 are this class's own.
    /// </summary>
    public class CerberControllerTests
    {
        static CerberControllerTests()
        {
            // Mono reads application settings from the entry assembly's config, which xunit's AppDomain lacks:
            // hand the value of this project's App.config to the settings before the library reads them.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection(
                "applicationSettings/Distributor.Admin.Classes.Properties.Settings");
            Settings.Default["connectionstring"] = section.Settings.Get("connectionstring").Value.ValueXml.InnerText;
            // Deleting before inserting lets a rerun start from the same state; log rows go first,
            // and person rows before the users they point to.
            Sql("DELETE FROM DISTRDEV.CERBER_LOGS WHERE LOGIN_ID IN (9001, 9002, 9003, 9100)");
            Sql("DELETE FROM DISTRDEV.V_DIC_PERSON WHERE ID = 9100");
            Sql("DELETE FROM DISTRDEV.SOLRILOR_USER WHERE USER_ID IN (9001, 9002)");
            // User 9001 gets a person row and 9002 does not; the tests rely on this difference to
            // check how a session or login is named.
            Sql("INSERT INTO DISTRDEV.SOLRILOR_USER (USER_ID, USER_LOGIN, USER_PASSWORD, NAME) VALUES " +
                "(9001, 'ivanov', 'secret', 'Ivanov I.'), (9002, 'petrov', 'qwerty', 'Petrov P.')");
            Sql("INSERT INTO DISTRDEV.V_DIC_PERSON (ID, NAME, USER_ID) VALUES (9100, 'Иванов Иван', 9001)");
        }

        private static List<object[]> Sql(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new NpgsqlConnection(Settings.Default.connectionstring))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                for (var i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        private static LoginControllerEventArg Login(string login, string password)
        {
            LoginControllerEventArg result = null;
            var controller = new CerberController();
            controller.OnLogin += (sender, arg) => result = arg;
            controller.Login(new LoginCredention { Login = login, Hash = password.GetHeshCode() });
            return result;
        }

        /// <summary>
        /// The pool call writes the log row keyed by the returned key, which GetUsers and
        /// CloseConnection later work on.
        /// </summary>
        private static DistributorUser Session(double personId, DateTime logon, IDistributorUserPool pool)
        {
            var user = new DistributorUser { PersonId = personId, LoginName = "user" + personId, LogonTime = logon };
            user.UserKey = pool.AddUser(user);
            return user;
        }

        private static List<IDistributorUser> GetUsers(DateTime day)
        {
            CerberControllerEventArg result = null;
            var controller = new CerberController();
            controller.GetUsersComplete += (sender, arg) => result = arg;
            // The range ends one second before the next midnight, so only sessions of that day are
            // listed.
            controller.GetUsers(day, day.AddDays(1).AddSeconds(-1));
            Assert.Null(result.Exception);
            // Sorting by logon time fixes the order the assertions index into.
            return result.Result.OrderBy(u => u.LogonTime).ToList();
        }

        [Fact]
        public void LoginNamesUserFromPersonElseByLogin()
        {
            var arg = Login("ivanov", "secret");
            Assert.Null(arg.Exception);
            Assert.Equal("Иванов Иван", arg.Result.LoginName);
            Assert.Equal(9100, arg.Result.PersonId);
            // After a login, the user key is the password's hash, not a pool key.
            Assert.Equal("secret".GetHeshCode(), arg.Result.UserKey);

            arg = Login("petrov", "qwerty");
            Assert.Null(arg.Exception);
            // Without a person row, the login itself names the user, and the person id falls back
            // to the user id.
            Assert.Equal("petrov", arg.Result.LoginName);
            Assert.Equal(9002, arg.Result.PersonId);
        }

        [Fact]
        public void LoginWithWrongHashFails()
        {
            var arg = Login("ivanov", "qwerty");
            Assert.Null(arg.Result);
            Assert.IsType<AuthenticationException>(arg.Exception);
        }

        [Fact]
        public void AddUserLogsSessionUnderItsPassport()
        {
            var pool = new DistributorUserPool();
            var user = new DistributorUser { PersonId = 9001, LoginName = "ivanov", LogonTime = new DateTime(2001, 1, 1, 9, 0, 0) };

            var key = pool.AddUser(user);

            Assert.Equal(user.ToPassport(), key);
            // A second AddUser of the same user gives an empty string instead of a new key.
            Assert.Equal(string.Empty, pool.AddUser(user));
            var row = Sql("SELECT LOGIN_ID, DATE_LOGIN, DATE_LOGOUT FROM DISTRDEV.CERBER_LOGS WHERE USER_KEY = @p0", key).Single();
            // The login id comes back as a long, and the logoff date as DBNull while it is unset.
            Assert.Equal(new object[] { 9001L, user.LogonTime, DBNull.Value }, row);
            Assert.Same(user, pool.Users.Single());
            pool.RemoveUser(user);
            Assert.Empty(pool.Users);
        }

        [Fact]
        public void GetUsersListsSessionsOfTheDaysNamedFromPersonElseUser()
        {
            var pool = new DistributorUserPool();
            var day = new DateTime(2001, 2, 3);
            // 9100 is a person id, 9002 only a user id and 9003 neither, so the expected names
            // show that the person's name is preferred, the user's NAME column is used otherwise,
            // and null is given when both are absent.
            Session(9100, day.AddHours(9), pool);
            Session(9002, day.AddHours(10), pool);
            // This session falls on the next day and must not be listed.
            Session(9002, day.AddDays(1).AddHours(9), pool);
            Session(9003, day.AddHours(11), pool);

            var users = GetUsers(day);

            Assert.Equal(new[] { "Иванов Иван", "Petrov P.", null }, users.Select(u => u.LoginName));
            Assert.Equal(new[] { day.AddHours(9), day.AddHours(10), day.AddHours(11) }, users.Select(u => u.LogonTime));
            Assert.All(users, u => Assert.Null(u.LogoffTime));
        }

        [Fact]
        public void CloseConnectionLogsOffOnlyThatSession()
        {
            var pool = new DistributorUserPool();
            var day = new DateTime(2001, 3, 4);
            var closed = Session(9100, day.AddHours(9), pool);
            Session(9002, day.AddHours(10), pool);
            LoginControllerEventArg result = null;
            var controller = new CerberController();
            controller.OnLogoff += (sender, arg) => result = arg;

            controller.CloseConnection(closed);

            Assert.Null(result.Exception);
            Assert.Same(closed, result.Result);
            var users = GetUsers(day);
            // In logon order, index 0 is the closed session and index 1 the one left open.
            Assert.NotNull(users[0].LogoffTime);
            Assert.Null(users[1].LogoffTime);
        }
    }
}
