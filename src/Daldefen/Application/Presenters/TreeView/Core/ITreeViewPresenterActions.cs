using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Реализует методы для связи представления дерева с его презентером
    /// </summary>
    public interface ITreeViewPresenterActions : IViewPresenterActions
    {
        /// <summary>
        /// Метод для сохранения активного представления для узла дерева и в помещения его в стэк активных представлений в фреймворке MVP
        /// </summary>
        void SetSelectedNodeViewPresenter();

        /// <summary>
        /// Метод для реагирования на событие выбора узла дерева и инициирования его открытия согласно логике представления.
        /// </summary>
        void SelectedNodeOnSelect();

        /// <summary>
        /// Метод для реагирования на щелчок правой кнопки мыши и запуска контекстного меню  логике представления.
        /// </summary>
        void ShowContextMenu();

        /// <summary>
        /// Метод для закрытия информационного окна
        /// </summary>
        void HideInfo();

        /// <summary>
        /// Метод для записи в лог ошибок заполнения представления дерева.
        /// </summary>
        void LogViewFillingError();

        /// <summary>
        /// Метод для записи в лог ошибок загрузки данных в дерево.
        /// </summary>
        void LogViewLoadingError();

        /// <summary>
        /// Метод для сворачивания ветвей дерева.
        /// </summary>
        void CollapseAllNodes();

        /// <summary>
        /// Метод для установки видимости дерева в зависимости от состояния таймера
        /// </summary>
        void SetTreeListVisible();
    }
}
