using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Security;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// Logs an operator in against the operators' table: the login must be known, the operator not
    /// blocked, and the password must match the stored hash. A login fills the command permission
    /// cache with what the operator's roles grant, and opens the operator's session, which the
    /// logout (or the next login) ends.
    /// </summary>
    public class SessionService : ISessionService
    {
        private readonly OperatorProxyService _operators;
        private readonly OperatorSessionProxyService _sessions;
        private OperatorSession _session;

        public SessionService(OperatorProxyService operators, OperatorSessionProxyService sessions)
        {
            _operators = operators;
            _sessions = sessions;
        }

        public Operator CurrentOperator { get; private set; }

        public string SessionToken { get; private set; }

        public bool HasSystemAdministratorScope => CurrentOperator != null && CurrentOperator.Scope == DaldefenOperationsScopeTypes.All;

        public bool LogIn(string login, string password)
        {
            Operator systemOperator = _operators.GetByLogin(login);
            if (systemOperator == null || systemOperator.Blocked || !PasswordHasher.Verify(password, systemOperator.Password))
                return false;

            LogOut();
            CurrentOperator = systemOperator;
            SessionToken = Guid.NewGuid().ToString("N");
            _session = new OperatorSession { OperatorID = systemOperator.ID, Workstation = Environment.MachineName, StartDate = DateTime.Now };
            _sessions.Add(_session);
            CommandPermissionCache.Instance.Clear();
            foreach ((short commandCode, short accessOperation) in _operators.GetPermissions(systemOperator.ID))
                CommandPermissionCache.Instance.SetPermission(commandCode, accessOperation, CommandState.Normal);
            return true;
        }

        public void LogOut()
        {
            if (_session == null)
                return;
            _session.EndDate = DateTime.Now;
            _sessions.Update(_session);
            _session = null;
        }
    }
}
