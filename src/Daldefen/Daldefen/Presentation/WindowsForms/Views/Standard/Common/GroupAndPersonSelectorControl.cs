/*
 * Lets the user say whom a report or schedule covers, and gives the answer back as a mode number
 * plus a list of IDs. SetData loads the employees, mapped to person DTOs and cached in _persons,
 * and the groups. SetDefaultValues then restores a choice, so it must come after SetData: it can
 * tick only groups already listed, and it rebuilds the person list from _persons. The radio group
 * drives AdjustToWho, which enables only the selector that matches the mode. SelectedObjectsId
 * reads IDs from that selector alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    /// <summary>
    /// Chooses whom a report or schedule covers: all employees, chosen groups or chosen employees.
    /// <see cref="RadioGroupWho"/> holds the choice (0, 1, 2) and <see cref="SelectedObjectsId"/> the
    /// ticked groups or employees.
    /// </summary>
    public class GroupAndPersonSelectorControl : XtraUserControl
    {
        /// <summary>
        /// These same numbers are the values of the radio items, so RadioGroupWho converts the
        /// radio group's edit value back into one of them.
        /// </summary>
        private const int WhoAllEmployees = 0;
        private const int WhoGroups = 1;
        private const int WhoEmployees = 2;

        private LayoutControl layoutControl;
        private RadioGroup radioGroupWho;
        public CheckedComboBoxEdit groupSelectorControl;
        public PersonSelectorControl personSelectorControl;

        private IList<PersonSelectorDto> _persons = new List<PersonSelectorDto>();

        public GroupAndPersonSelectorControl()
        {
            InitializeComponent();
            // The explicit AdjustToWho call below sets the enabled state even if setting the index
            // raises no change event.
            radioGroupWho.SelectedIndexChanged += (sender, e) => AdjustToWho();
            radioGroupWho.SelectedIndex = WhoAllEmployees;
            AdjustToWho();
        }

        /// <summary>
        /// 0 for all employees, 1 for chosen groups, 2 for chosen employees.
        /// </summary>
        public int RadioGroupWho => radioGroupWho.EditValue == null ? WhoAllEmployees : Convert.ToInt32(radioGroupWho.EditValue);

        /// <summary>
        /// IDs of the ticked groups or employees, as the choice says; empty for all employees.
        /// </summary>
        public int[] SelectedObjectsId
        {
            get
            {
                switch (RadioGroupWho)
                {
                    case WhoGroups:
                        // Only fully checked items count. SetData added each item with a group ID
                        // as its value, so the values convert straight back. Example: with groups
                        // 3 and 7 ticked, the result is [3, 7].
                        return groupSelectorControl.Properties.Items.Cast<CheckedListBoxItem>()
                            .Where(item => item.CheckState == CheckState.Checked)
                            .Select(item => Convert.ToInt32(item.Value)).ToArray();
                    case WhoEmployees:
                        return personSelectorControl.SelectedObjectsIdentifiers;
                    default:
                        // All employees, or any other value, gives an empty array rather than
                        // null.
                        return new int[0];
                }
            }
        }

        public void SetData(IList<Domain.Entities.Employee> employees, IList<Group> groups)
        {
            // Null lists are treated as empty, which leaves both selectors with no items. The
            // mapped persons are cached because SetDefaultValues rebuilds the person list from
            // them.
            _persons = new PersonSelectorDtoMapper().Map(employees ?? new List<Domain.Entities.Employee>());
            personSelectorControl.FillObjects(_persons);
            groupSelectorControl.Properties.Items.Clear();
            foreach (var group in groups ?? new List<Group>())
            {
                groupSelectorControl.Properties.Items.Add(group.ID, group.Name);
            }
            // Clears any earlier value, so nothing from a previous load stays chosen.
            groupSelectorControl.EditValue = null;
        }

        public void SetDefaultValues(int who, int[] selectedIds)
        {
            radioGroupWho.EditValue = who;
            var ids = selectedIds ?? new int[0];
            var isGroups = who == WhoGroups;
            // A group is ticked only in groups mode and only when its ID is in the list; IDs with
            // no matching group are ignored. Example: who 1, ids [3, 9], groups 3 and 5: group 3
            // is ticked, group 5 is unticked and 9 is dropped.
            for (var i = 0; i < groupSelectorControl.Properties.Items.Count; i++)
            {
                var groupId = Convert.ToInt32(groupSelectorControl.Properties.Items[i].Value);
                groupSelectorControl.SetItemChecked(i, isGroups && ids.Contains(groupId));
            }
            // Refills the person list from the cached persons, each rebuilt with false as its last
            // argument, before SelectItems applies the IDs.
            personSelectorControl.FillObjects(_persons.Select(p =>
                new PersonSelectorDto(p.ID, p.DaldefenID, p.Name, p.FirstName, p.LastName, p.GroupName, false)).ToList());
            // Person IDs apply only in employees mode; in any other mode an empty selection is
            // passed.
            personSelectorControl.SelectItems(who == WhoEmployees ? ids : new int[0]);
            // Called explicitly, so the enabled state follows who even when EditValue did not
            // change.
            AdjustToWho();
        }

        /// <summary>
        /// The IDs as stored with an automatic report: numbers separated by commas or semicolons.
        /// </summary>
        public void SetDefaultValues(int who, string selectedIds)
        {
            // Commas, semicolons and spaces all separate IDs, and tokens that are not whole
            // numbers are dropped. Example: "4; 12,x" gives [4, 12]. A null or empty string gives
            // an empty array.
            var ids = (selectedIds ?? string.Empty)
                .Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => int.TryParse(id, out var value) ? value : (int?)null)
                .Where(id => id.HasValue).Select(id => id.Value).ToArray();
            SetDefaultValues(who, ids);
        }

        private void AdjustToWho()
        {
            // In all-employees mode neither selector is enabled.
            groupSelectorControl.Enabled = RadioGroupWho == WhoGroups;
            personSelectorControl.Enabled = RadioGroupWho == WhoEmployees;
        }

        private void InitializeComponent()
        {
            layoutControl = new LayoutControl();
            radioGroupWho = new RadioGroup();
            groupSelectorControl = new CheckedComboBoxEdit();
            personSelectorControl = new PersonSelectorControl();
            SuspendLayout();
            radioGroupWho.Name = "radioGroupWho";
            radioGroupWho.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(WhoAllEmployees, "Wszyscy pracownicy"),
                new RadioGroupItem(WhoGroups, "Wybrane grupy"),
                new RadioGroupItem(WhoEmployees, "Wybrani pracownicy")
            });
            radioGroupWho.Properties.Columns = 1;
            radioGroupWho.Size = new System.Drawing.Size(300, 60);
            groupSelectorControl.Name = "groupSelectorControl";
            groupSelectorControl.Tag = "Groups";
            personSelectorControl.Name = "personSelectorControl";
            personSelectorControl.Tag = "Users";
            personSelectorControl.Size = new System.Drawing.Size(300, 22);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Name = "layoutControl";
            layoutControl.AddItem(string.Empty, radioGroupWho).TextVisible = false;
            layoutControl.AddItem("Grupy:", groupSelectorControl);
            layoutControl.AddItem("Pracownicy:", personSelectorControl);
            Controls.Add(layoutControl);
            Name = "GroupAndPersonSelectorControl";
            Size = new System.Drawing.Size(340, 170);
            ResumeLayout(false);
        }
    }
}
