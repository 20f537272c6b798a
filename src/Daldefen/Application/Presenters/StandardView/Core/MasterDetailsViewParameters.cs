namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Parameters of a master-details view.
    /// </summary>
    public class MasterDetailsViewParameters
    {
        public int Id { get; set; }

        public string Caption { get; set; }

        public MasterDetailsViewParametersType ParametersType { get; set; }
    }
}
