using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The commands the operator activity log is written under that are not granted one by one
    /// (they have no row in the table "command"): add, edit, delete, assign and remove-assign, and
    /// the operator's password change (the code the operator tree binds it to) and reset.
    /// </summary>
    public static class OperatorActivityLogCommands
    {
        public const short PasswordChange = 27;

        public const short PasswordReset = 28;

        private static readonly Command[] Commands =
        {
            new Command { Code = ApplicationCommand.Add, Name = "Dodanie" },
            new Command { Code = ApplicationCommand.Edit, Name = "Edycja" },
            new Command { Code = ApplicationCommand.Delete, Name = "Usunięcie" },
            new Command { Code = SharedCommands.Assign, Name = "Przypisanie" },
            new Command { Code = SharedCommands.RemoveAssign, Name = "Usunięcie przypisania" },
            new Command { Code = PasswordChange, Name = "Zmiana hasła" },
            new Command { Code = PasswordReset, Name = "Reset hasła" },
        };

        /// <summary>
        /// The commands of the table and these, each code once.
        /// </summary>
        public static IList<Command> With(IList<Command> tableCommands)
        {
            return tableCommands.Concat(Commands.Where(command => tableCommands.All(t => t.Code != command.Code))).ToList();
        }
    }
}
