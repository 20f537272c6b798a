/*
 * The work mode selection dialog's presenter contract; it adds no members to IEditViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using System;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.WorkModeSelection
{
    public interface IWorkModeSelectionViewPresenter : IEditViewPresenter
    {
    }
}
