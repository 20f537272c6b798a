namespace Dratara.Application.Views.StandardView
{
    /// <summary>
    /// The login before the database schema is brought up to date.
    /// </summary>
    public interface ILoginViewBeforeMigration : ILoginView
    {
    }
}
