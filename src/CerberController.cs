/*
 * Handles login, logoff and the listing of logged-in sessions against the database through
 * DistrDataContext, and reports every outcome only by raising an event rather than by returning a
 * value. Each public method opens its own context, does its work inside a try block, and stores
 * either a result or the caught exception in an event argument. It then raises the matching event
 * on the calling thread. Handlers must therefore be subscribed before a method is called, and they
 * must check Exception before using Result. Only null-argument errors are thrown directly to the
 * caller.
 */
using System;
using System.Linq;
using System.Security.Authentication;
using DistrContext;
using NLog;
using System.Collections.Generic;

namespace Distributor.Admin.Classes
{
    /// <summary>
    /// Захват события вызова метода методом контроллера
    /// </summary>
    /// <param name="sender"> Ссылка на вызывающий метод контроллера</param>
    /// <param name="arg">Результат </param>
    public delegate void LoginControllerEvent(object sender, LoginControllerEventArg arg);

    /// <summary>
    /// Захват события вызова метода методом контроллера
    /// </summary>
    /// <param name="sender"> Ссылка на вызывающий метод контроллера</param>
    /// <param name="arg">Результат </param>
    public delegate void CerberControllerEvent(object sender, CerberControllerEventArg arg);

    /// <summary>
    /// Захват события вызова метода методом контроллера
    /// </summary>
    /// <param name="sender"> Ссылка на вызывающий метод контроллера</param>
    /// <param name="arg">Результат </param>
    public delegate void LicInfoEvent(object sender, LoginInfoEventArg arg);

    /// <summary>
    /// Контроллер управления представлениями соответствующими от ядра подсистемы.
    /// </summary>
    public sealed class CerberController
    {
        /// <summary>
        /// Закрепить событие входа
        /// </summary>
        public event LoginControllerEvent OnLogin;

        /// <summary>
        /// Сбросить событие "Вход"
        /// </summary>
        public event LoginControllerEvent OnLogoff;

        /// <summary>
        /// Закрепить результат работы метода <see cref="GetUsers"/>
        /// </summary>
        public event CerberControllerEvent GetUsersComplete;

        /// <summary>
        /// Закрепить результат получения сведений о лицензии
        /// </summary>
        public event LicInfoEvent GetLicInfoComplete;

        /// <summary>
        /// Shared NLog logger; only the logoff path writes trace messages.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Read once when the type initialises and used only by CloseConnection; Login and GetUsers
        /// read the setting again on each call.
        /// </summary>
        private static readonly string ConnectionString = Properties.Settings.Default.connectionstring;

        /// <summary>
        /// Метод выхода из системы.
        /// </summary>
        /// <param name="distributorUser"></param>
        public void CloseConnection(IDistributorUser distributorUser)
        {
            // Thrown before the try block, so the caller gets it directly and OnLogoff is not
            // raised.
            if (distributorUser == null)
                throw new ArgumentNullException("distributorUser");
            Logger.Trace("Контроллер завершает подключение пользователя {0}", distributorUser.LoginName);
            var arg = new LoginControllerEventArg();
            try
            {
                using (var context = new DistrDataContext(ConnectionString))
                {
                    Logger.Trace("Открытие подключения к БД");
                    context.Connection.Open();
                    // The session query compares USERKEY with this local string, the key that
                    // Login placed in UserKey.
                    string key = distributorUser.UserKey;
                    Logger.Trace("Поиск сеанса пользователя по ключу");
                    CERBERLOG cerberlog =
                        context.CERBERLOGs.FirstOrDefault(x => x.USERKEY == key);
                    // When no session row matches, nothing is changed, yet SubmitChanges still
                    // runs and Result is still set, so the logoff is reported as done.
                    if (cerberlog != null)
                        cerberlog.DATELOGOUT = DateTime.Now;
                    context.SubmitChanges();
                    arg.Result = distributorUser;
                    context.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure Result stays null unless the error came from the final Close, and the
                // event is still raised.
                arg.Exception = ex;
                Logger.Trace("Ошибка подключения  {0}", ex.Message);
            }
            OnOnLogoff(arg);
        }

        /// <summary>
        /// With no subscribers the result is dropped without notice.
        /// </summary>
        private void OnOnLogoff(LoginControllerEventArg arg)
        {
            if (OnLogoff != null)
                OnLogoff(this, arg);
        }

        /// <summary>
        /// Counts running processes with the given name: for example 3 gives true and 4 gives
        /// false.
        /// </summary>
        private static bool CanRunDistributor()
        {
            var processes = System.Diagnostics.Process.GetProcessesByName("Distributor®");
            var processCount = processes.Length;
            return processCount <= 3 ;
        }


        /// <summary>
        /// Вход в систему
        /// </summary>
        /// <param name="loginCredention">Поля Логин и Хэш пользователя</param>
        public void Login(ILoginCredention loginCredention)
        {
            if (loginCredention == null)
                throw new ArgumentNullException("loginCredention");
            var arg = new LoginControllerEventArg();
            try
            {
                // This exit leaves without raising OnLogin, so subscribers get no reply.
                if (Properties.Settings.Default == null)
                    return;
                // This exception is caught below and delivered through OnLogin like any other
                // failure.
                if (!CanRunDistributor())
                    throw new Exception(
                       $"Превышено количество запущенных экземпляров ПО Distributor.{Environment.NewLine}" +
                       $"Завершите работу с одной из копий и перезапустите клиент Distributor");
                var connectionString = Properties.Settings.Default.connectionstring;
                using (var context = new DistrDataContext(connectionString))
                {
                    context.Connection.Open();
                    // Loads every ELSYSUSER row into memory, deriving UserKey from the stored
                    // password through GetHeshCode; the credential match happens afterwards in
                    // memory.
                    List<DistributorUser> users = context.ELSYSUSERs.Select(x => new DistributorUser
                    {
                        LoginName = x.USERLOGIN,
                        UserKey =  x.USERPASSWORD.GetHeshCode(),
                        PersonId = (double)x.USERID,
                        PasswordKey = x.USERPASSWORD
                    }).ToList();
                    // Both login and hash must match; if several rows match, the first one wins.
                    var findUser = users.FirstOrDefault(x => x.LoginName == loginCredention.Login &&
                     x.UserKey  == loginCredention.Hash);
               
                    if (findUser != null)
                    {
                        var user = new DistributorUser();
                        // A matching VDICPERSON row supplies the display name and ID; otherwise
                        // the typed login and the ELSYSUSER ID are used.
                        var userBd = context.VDICPERSONs.FirstOrDefault(x => x.USERID == findUser.PersonId);
                        if (userBd == null)
                        {
                            user.LoginName = loginCredention.Login;
                            user.PersonId = findUser.PersonId;
                        }
                        else
                        {
                            user.LoginName = userBd.NAME;
                            user.PersonId = userBd.ID;
                        }
                        // The supplied hash becomes UserKey, which CloseConnection later uses to
                        // find the session in CERBERLOGs.
                        user.UserKey = loginCredention.Hash;
                        user.PasswordKey = findUser.PasswordKey;
                        user.LogonTime = DateTime.Now;
                        arg.Result = user;
                    }
                    // Turns "no match" into an exception so it reaches subscribers through
                    // arg.Exception.
                    if (arg.Result == null)
                        throw new AuthenticationException("Не опознана комбинация логин.пароль");
                    // Skipped when an exception is thrown; disposing the context at the end of the
                    // using block still runs.
                    context.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                arg.Exception = ex;
            }
            OnOnLogin(arg);
        }

        private void OnOnLogin(LoginControllerEventArg arg)
        {
            if (OnLogin != null)
                OnLogin(this, arg);
        }

        /// <summary>
        /// Получить пользователей подключенных к системе
        /// </summary>
        /// <param name="beginDateTime">дата начала</param>
        /// <param name="endDateTime">дата окончания</param>
        public void GetUsers(DateTime beginDateTime, DateTime endDateTime)
        {
            var arg = new CerberControllerEventArg();
            try
            {
                var connectionString = Properties.Settings.Default.connectionstring;
                var distributorUsers = new List<IDistributorUser>();
                using (var context = new DistrDataContext(connectionString))
                {
                    context.Connection.Open();
                    // Both bounds are inclusive: with a range of 09:00 to 17:00, a login at
                    // exactly 17:00 is included. Each row then triggers its own name lookups.
                    foreach (var cerberlog in context.CERBERLOGs.Where(x=>
                    x.DATELOGIN>=beginDateTime 
                    && x.DATELOGIN<=endDateTime))
                    {
                    
                        var distributorUser = new DistributorUser();

                        // Looks up the name first in VDICPERSON by ID, then in ELSYSUSER by
                        // USERID; the second row may be null and is passed through With.
                        var vDicperson = context.VDICPERSONs.FirstOrDefault(
                            x => x.ID == cerberlog.LOGINID);
                        if (vDicperson == null)
                        {
                            var elSysUser = context.ELSYSUSERs.FirstOrDefault(
                                x => x.USERID == cerberlog.LOGINID);
                            distributorUser.LoginName = elSysUser.With(x => x.NAME);
                        }
                        else
                        {
                            distributorUser.LoginName = vDicperson.NAME;
                        }
                        distributorUser.LogonTime = cerberlog.DATELOGIN;
                        distributorUser.LogoffTime = cerberlog.DATELOGOUT;
                        distributorUsers.Add(distributorUser);
                    }
             
                    // When no sessions fall in the range, this is an empty list, not null.
                    arg.Result = distributorUsers;
                    context.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                arg.Exception = ex;
            }
            OnGetUsersComplete(arg);
        }

        private void OnGetUsersComplete(CerberControllerEventArg arg)
        {
            if (GetUsersComplete != null)
                GetUsersComplete(this, arg);
        }

        private void OnGetLicInfoComplete(LoginInfoEventArg arg)
        {
            if (GetLicInfoComplete != null)
                GetLicInfoComplete(this, arg);
        }
    }

    /// <summary>
    /// Filled by Login and CloseConnection; a non-null Exception means the call failed.
    /// </summary>
    public sealed class LoginControllerEventArg : EventArgs
    {
        public IDistributorUser Result { get; set; }

        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Carries either licence information or the error for GetLicInfoComplete handlers.
    /// </summary>
    public sealed class LoginInfoEventArg : EventArgs
    {
        public ILicenseInfo LicenseInfo { get; set; }

        public Exception Exception { get; set; }
    }
}
