#region

using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.Localization;
using Dratara.Domain.Core;
using System.Linq;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
#endregion

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Предствляет презентер узла дерева подчиненного сущности Терминал
    /// </summary>
    public partial class RootTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootTerminalsTreeNodeView>, IRootTerminalsTreeNodeViewPresenter, IRootTerminalsTreeNodeViewEvents
    {
        #region Поля/Свойства

        /// <summary>
        /// These keys tie node data to the images in the node image list, so a key used in
        /// TreeNodeData must be one of the two registered in the constructor.
        /// </summary>
        private const string TERMINAL_FOLDER_IMAGE_KEY = "TerminalFolder";
        private const string TERMINAL_IMAGE_KEY = "Terminal";

        /// <summary>
        /// The work mode is refreshed on every root data load; until the first load it holds the
        /// enum default, which means no type selector and no bulk terminal commands.
        /// </summary>
        private DaldefenMasterWorkModeTypes _workMode;

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The add dialogs write their result here through the callback, and ShowModalAddingView
        /// returns it; if the selector is cancelled, Cancel is returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Реализация IRootTerminalsTreeNodeViewPresenter

        public new IRootTerminalsTreeNodeView View
        {
            get{return (IRootTerminalsTreeNodeView) base.View;}
            set{ base.View = value;}
        }

        #endregion

        #region Реализация IRootTerminalsTreeNodeViewPresenterActions

        /// <summary>
        /// Получает данные о корневом узле дерева вида и обновлет представление в соответствии с ними
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            //Здесь гарантировано вызывается GetNodeDataFromDatasource() в рамках цикла работы состояния
            CurrentState.UpdateViewFromDatasource();
            // NodeData is whatever the last data source call set; after an error it keeps its
            // earlier value.
            return NodeData;
        }

        /// <summary>
        /// Получает только данные о корневом узле дерева вида и  НЕ обновлет представление в соответствии с ними
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion

        /// <summary>
        /// 1033 код вида 
        /// </summary>
        public override short SystemObjectCode
        {
            // This code identifies the view to the system and must stay unique among system
            // objects.
            get { return 1033; }
        }
        /// <summary>
        /// Инициализирует экземпляр класса, описанного данным интерфейсом. 
        /// </summary>
        /// <param name="services">Провайдер сервисов приложения</param>
        /// <param name="viewParameters">Строка параметров видаъ(передаётся из конфигурационных файлов)</param>
        public RootTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewParameters) : base(services, viewParameters)
        {
            //Инициализируем состояния команд
            InitCommandStates();
            //Привязываем команды
            BindCommands();

            // The folder image is used for the root node and the black image for each terminal
            // child node.
            _usedNodeImages = new TreeNodeImage[]
                                  {
                                      new TreeNodeImage{Image = Resources.daldefen_terminals_16x16, Key=TERMINAL_FOLDER_IMAGE_KEY},
                                      new TreeNodeImage {Image = Resources.daldefen_terminals_black_16x16, Key = TERMINAL_IMAGE_KEY}, 
                                  };
        }

        #region Переопределение RootTreeNodeViewPresenter

        /// <summary>
        /// Получает режим работы приложения из системных параметров
        /// </summary>
        private DaldefenMasterWorkModeTypes GetWorkMode()
        {
            ISystemParametersService systemParametersService = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();
            // If the stored parameter cannot be converted, the enum default is used instead of
            // throwing.
            return ConversionHelper.ToEnumValue<DaldefenMasterWorkModeTypes>(
                systemParametersService.GetByName(SystemParameters.RCPMASTER_APP_WORK_MODE)?.Value,
                default(DaldefenMasterWorkModeTypes));
        }

        /// <summary>
        /// Получает данные о корневом узле дерева вида из источника данных (service/data source)
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            //Получаем сервис
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

            try
            {
                // The work mode is read inside the try block, so a failure reading system
                // parameters is reported as an Error result instead of propagating.
                _workMode = GetWorkMode();
                //Получаем данные корневого узла дерева вида
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.TerminalPlural,
                    ChildNodesCount = terminalProxyService.Count(),
                    Id = null,
                    ImageKey = TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof (IRootTerminalsTreeNodeView)
                };

                //Возращаем результат получения данных из источника
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exc)
            {

                // Errors are stored rather than thrown; the caller learns of them only through the
                // Error result and LastException.
                LastException = exc;
                //Возращаем результат получения данных из источника
                return GetDataFromDatasourceResult.Error;
            }
        }

        
        #region Добавление корневого терминала

        /// <summary>
        /// Определет может ли быть добавлен дочерний элемент к выбранному узлу дерева вида (выбранной ноде)
        /// </summary>
        /// <returns>Возвращает true если можно добавлять children к выбранному узлу дерева, иначе - false</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // Only an operator whose scope is All may add terminals from the root node.
            if (CurrentOperator.Scope == DaldefenOperationsScopeTypes.All)
                return true;
            return false; 
        }

        /// <summary>
        /// Обратный вызов из формы запроса типа термпинала
        /// </summary>
        /// <param name="result"></param>
        private void TeminalTypeSelectorViewDialogResultCallback(object result)
        {
            // Callback for the type selector; ShowModalAddingView reads this field right after
            // ShowDialog, so the callback is expected to run before the dialog call returns.
            _dialogBoxResults = (EditViewDialogResult) result;
        }


        private EditViewDialogResult _dialogBoxResults;

        /// <summary>
        /// Показывает форму добавления дочернего узла (используется, если мы хотим добавить дочерний элемент 
        /// к выбранному узлу дерева)
        /// </summary>
        /// <returns></returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            // Only in the DALDEFEN602 work mode is the user first asked which kind of terminal to add;
            // every other mode goes straight to the generic terminal add form.
            if (_workMode == DaldefenMasterWorkModeTypes.DALDEFEN602)
            {
                // An existing selector presenter is reused when the manager already has one, so
                // its view may still hold the selection from an earlier use.
                ITeminalTypeSelectorViewPresenter teminalTypeSelectorViewPresenter =
                    presenterManager.GetPresenterInstance<ITeminalTypeSelectorViewPresenter>() ??
                    presenterManager.CreatePresenterInstance<ITeminalTypeSelectorViewPresenter>();
                teminalTypeSelectorViewPresenter.ShowDialog(TeminalTypeSelectorViewDialogResultCallback);
                // Cancelling the type selector returns Cancel without opening any
                // add form.
                if (_dialogBoxResults != EditViewDialogResult.Ok)
                    return AddViewDialogResult.Cancel;
                // A selected work mode other than 0, 1 or 2 opens no form, so the method returns
                // the previous add result and LastAddedRowId is left unchanged.
                switch (teminalTypeSelectorViewPresenter.View.SelectedWorkMode)
                {
                    case 0:
                        IPR602LCDTerminalAddViewPresenter ipR602LCDTerminalAddViewPresenter =
                           presenterManager.CreatePresenterInstance<IPR602LCDTerminalAddViewPresenter>();
                        ipR602LCDTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback);
                        // LastAddedRowId is only overwritten on Ok, because
                        // AddChildNodeAndSelectIt loads the terminal by that ID.
                        if (_modalAddingViewResult != AddViewDialogResult.Ok)
                            return _modalAddingViewResult;
                        LastAddedRowId = ipR602LCDTerminalAddViewPresenter.AddedRowId;
                        break;
                    case 1:
                        IRCPPointTerminalAddViewPresenter ircpPointTerminalAddViewPresenter =
                           presenterManager.CreatePresenterInstance<IRCPPointTerminalAddViewPresenter>();
                        ircpPointTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback);
                        if (_modalAddingViewResult != AddViewDialogResult.Ok)
                            return _modalAddingViewResult;
                        LastAddedRowId = ircpPointTerminalAddViewPresenter.AddedRowId;
                        break;
                    case 2:
                        ITerminalAddViewPresenter itTerminalAddViewPresenter =
                           presenterManager.CreatePresenterInstance<ITerminalAddViewPresenter>();
                        itTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback);
                        if (_modalAddingViewResult != AddViewDialogResult.Ok)
                            return _modalAddingViewResult;
                        LastAddedRowId = itTerminalAddViewPresenter.AddedRowId;
                        break;
                }
            }
            else
            {
                ITerminalAddViewPresenter terminalAddViewPresenter =
                    presenterManager.CreatePresenterInstance<ITerminalAddViewPresenter>();
                terminalAddViewPresenter.ShowDialog(AddDialogResultCallback);

                //Если результат добавления был Ok, то запоминаем ID добавленной записи
                if (_modalAddingViewResult == AddViewDialogResult.Ok)
                    LastAddedRowId = terminalAddViewPresenter.AddedRowId;
            }

            // In the non-DALDEFEN602 branch the result is returned whether it is Ok or not;
            // LastAddedRowId is only updated on Ok.
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Обработчик обратного вызова формы добавления.
        /// </summary>
        /// <param name="result">Результат выполнения модального окна</param>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Добавляет дочерний элемент к выделенному в дереве узлу и назначает его выделенным
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            //Получаем сервис
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

            try
            {
                //Получаем данные о добавленой записи
                Terminal terminal = terminalProxyService.GetById(LastAddedRowId);

                //Получаем данные корневого узла дерева вида
                NodeData = new TreeNodeData
                {
                    Caption = terminal.Name,
                    ChildNodesCount = 0,
                    Id = terminal.ID,
                    ImageKey = TERMINAL_IMAGE_KEY,
                    ViewType = typeof (ITerminalTreeNodeView)
                };

                // Runs only if loading the terminal succeeded; on any exception the node is not
                // added and the error is kept in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }

        }
        #endregion

        #region Просмотр корневого терминала

        /// <summary>
        /// Выводит представление в соответствии с реализацией конкретного презентера
        /// </summary>
        public override void ShowDocumentView()
        {
            // The master-details document is reused if already open, so repeated activations show
            // the same document instead of opening copies.
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();

            //Получем менеджер представлений. Ищем в нём документ с которым имеем дело.
            //Если документа ещё нет - создаём. 
            ITerminalMasterDetailsViewPresenter terminalMasterDetailsViewPresenter =
                presenterManager.GetPresenterInstance<ITerminalMasterDetailsViewPresenter>() ??
                presenterManager.CreatePresenterInstance<ITerminalMasterDetailsViewPresenter>();


            MasterDetailsViewParameters mdvps = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.TerminalPlural,
                ParametersType = MasterDetailsViewParametersType.SimpleFilter
            };
            // The view is opened with the SimpleFilter parameter type and the plural terminal
            // caption.
            terminalMasterDetailsViewPresenter.ShowView(ShowMode.ShowNormal, mdvps);
        }

        #endregion

        #region Дочерние элементы корневого терминала


        /// <summary>
        /// Получает данные о дочерних узлах дерева вида из источника данных (service/data source)
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            //Получаем сервис
            ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();

            // Every terminal becomes a direct child of the root; terminal nodes are built with no
            // children of their own.
            try
            {
                //Получаем данные о терминалах.
                //GetChildNodes* у корневного терминала возращает список всех терминалов, так как это будут 
                //дочерние узлы коренвого деревьев сущности Терминал
                List<Terminal> terminals = terminalProxyService.GetAll().ToList();

                //Формируем дочерние данные дерева вида для терминалов
                ChildNodesData = terminals.ConvertAll(terminal => new TreeNodeData
                {
                    Caption = terminal.Name,
                    ChildNodesCount = 0,
                    Id = terminal.ID,
                    ImageKey = TERMINAL_IMAGE_KEY,
                    ViewType = typeof(ITerminalTreeNodeView)
                }).ToArray();
                
                //Возращаем результат получения данных из источника
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exc)
            {
                //Возращаем результат получения данных из источника
                LastException = exc;
                // On failure ChildNodesData keeps its previous contents.
                return GetDataFromDatasourceResult.Error;
            }
        }


        /// <summary>
        /// Возращает изображения используемые в дочерних узлах
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array instance is returned on every call, so callers that modify it change
            // it for later calls too.
            return _usedNodeImages;
        }

        #endregion

        #endregion

        #region Методы/Обработчики команд

        #region Команды подчинённые сущности Терминал

        /// <summary>
        /// A null result leaves the previous dialog result unchanged instead of throwing on the
        /// cast.
        /// </summary>
        private void TerminalCommunicationChannelViewDialogResultCallback(object result)
        {
            if (result != null)
            {
                _dialogBoxResults = (EditViewDialogResult)result;
            }
        }

        /// <summary>
        /// Метод-обработчик выполнения команды "Отправить конфигурацию во все терминалы"
        /// </summary>
        public void OnSendConfigurationToAllTeminalasCommand()
        {
            // Outside the DALDEFEN602 work mode this command does nothing and shows no message.
            if (_workMode == DaldefenMasterWorkModeTypes.DALDEFEN602)
            {
                IViewLoader viewLoader = Services.GetService<IViewLoader>();
                IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
                //Выводим запрос
                if (viewLoader.QueryConfirmation(TerminalTreeViewLocalization.QuestionTextSendConfigurationToAllTerminals,
                                                 StandardMessageBoxTitles.Confirmation))
                {
                    try
                    {

                        ITerminalProxyService terminalProxyService = Services.GetService<IServerProxy>().GetService<ITerminalProxyService>();
                        List<Terminal> terminalList = new List<Terminal>();
                        foreach (Terminal terminal in terminalProxyService.GetAll().ToList())
                        {
                            // Only primary terminals with type code 0 or 1 receive the
                            // configuration; additional terminals and all other types are skipped.
                            if ((terminal.IsAdditional) || !((terminal.TerminalType == 0) || (terminal.TerminalType == 1))) continue;
                            terminalList.Add(terminal);
                        }

                        //Получаем презентер вывода сообщения о запросе типа синхроннизации
                        ITerminalCommunicationChannelViewPresenter terminalCommunicationChannelViewPresenter = presenterManager.GetPresenterInstance<ITerminalCommunicationChannelViewPresenter>()
                                                                                        ??
                                                                                        presenterManager.CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();
                        //Конфигурируем параметра вида
                        TerminalCommunicationChannelViewParameters tccvps = new TerminalCommunicationChannelViewParameters
                        {
                            Terminals = terminalList,
                            OperationType = OperationType.Send
                        };

                        // Exceptions from loading terminals or opening the dialog are stored in
                        // LastException, not shown to the user.
                        terminalCommunicationChannelViewPresenter.ShowDialog(TerminalCommunicationChannelViewDialogResultCallback, tccvps);
                    }
                    catch (Exception exc)
                    {
                        LastException = exc;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the enum member whose numeric value equals the terminal's type code, or PR802BTX
        /// when there is no match or the terminal is null.
        /// </summary>
        private TerminalTypes GetTypeOfTerminal(Terminal terminal)
        {
            TerminalTypes terminalType = TerminalTypes.PR802BTX;
            foreach (TerminalTypes currentTerminalType in Enum.GetValues(typeof(TerminalTypes)))
            {
                if (terminal != null)
                {
                    if (terminal.TerminalType == Convert.ToInt32(currentTerminalType))
                    {
                        terminalType = currentTerminalType;
                        break;
                    }
                }
            }
            return terminalType;
        }

        /// <summary>
        /// Метод-обработчик выполнения команды "Считать события со всех терминалов"
        /// </summary>
        public void OnReadEventsFromAllTerminalsCommand()
        {
            // As with sending configuration, this command only acts in the DALDEFEN602 work mode.
            if (_workMode == DaldefenMasterWorkModeTypes.DALDEFEN602)
            {

                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IViewLoader viewLoader = Services.GetService<IViewLoader>();
                IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();


                if (viewLoader.QueryConfirmation(TerminalTreeViewLocalization.QuestionTextReadEventsFromAllTerminals, StandardMessageBoxTitles.Confirmation))
                {
                    try
                    {
                        ITerminalProxyService terminalProxyService = serverProxy.GetService<ITerminalProxyService>();
                        List<Terminal> terminalList = terminalProxyService.GetAll().ToList();
                        //Генерируем запросы на чтение событий из терминалов

                            List<Terminal> l = new List<Terminal>();
                            foreach (Terminal terminal in terminalList)
                            {
                                // The same filter as for sending configuration: events are read
                                // only from primary terminals with type code 0 or 1.
                                if ((terminal.IsAdditional) || !((terminal.TerminalType == 0) || (terminal.TerminalType == 1))) continue;
                                l.Add(terminal);
                            }
                            ITerminalCommunicationChannelViewPresenter terminalCommunicationChannelViewPresenter = presenterManager.GetPresenterInstance<ITerminalCommunicationChannelViewPresenter>() ??
                                                                                        presenterManager.CreatePresenterInstance<ITerminalCommunicationChannelViewPresenter>();

                            TerminalCommunicationChannelViewParameters tccvps = new TerminalCommunicationChannelViewParameters
                            {
                                Terminals = l,
                                OperationType = OperationType.Read
                            };
                            terminalCommunicationChannelViewPresenter.ShowDialog(TerminalCommunicationChannelViewDialogResultCallback, tccvps);
                        
                        // The finally block still runs after this return, so the wait dialog is
                        // closed on both success and failure.
                        return;
                    }
                    catch (Exception exc)
                    {
                        LastException = exc;
                    }
                    finally
                    {
                        // Closes the wait dialog even though none is opened in this method.
                        viewLoader.CloseWaitDialog();
                    }
                }
            }
        }

        private bool CheckIsEmployeeExist(List<Employee> employees, int p)
        {
            return employees.Exists(x => x.ID == p);
        }

        private int? GetEventTypeIdByCode(List<EventType> eventTypes, int p)
        {
            EventType eventType = eventTypes.FirstOrDefault(x => x.Code == p);
            if (eventType != null)
            {
                return eventType.ID;
            }
            return null;
        }

        #region Состояния vs команд
        /// <summary>
        /// Состояние команды синхронизации конфигурации сервера во все контроллер
        /// </summary>
        public CommandState SendConfigurationToTerminalCommandState { get; set; }

        /// <summary>
        /// Состояние команды чтения событий из всех терминалов
        /// </summary>
        public CommandState ReadEventsFromTerminalCommandState { get; set; }
        #endregion
        #endregion

        #endregion
    }
}
