namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization {
    /// <summary>
    ///   Klasa zasobu wymagająca określenia typu do wyszukania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć członka, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ImportParametersEditViewLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImportParametersEditViewLocalization() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization.ImportParametersEditVi" +
                            "ewLocalization", typeof(ImportParametersEditViewLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą wartość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów, używając tej wyspecjalizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wybierz plik*.
        /// </summary>
        internal static string ButtonSelectFileTipText {
            get {
                return ResourceManager.GetString("ButtonSelectFileTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie importuj elementów, które są duplikatami.
        /// </summary>
        internal static string DoNotImportExistingData {
            get {
                return ResourceManager.GetString("DoNotImportExistingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie wskazano pliku.
        /// </summary>
        internal static string EmptyFilePathErrorText {
            get {
                return ResourceManager.GetString("EmptyFilePathErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Opcje.
        /// </summary>
        internal static string GroupImportOptions {
            get {
                return ResourceManager.GetString("GroupImportOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Ścieżka do pliku *:.
        /// </summary>
        internal static string LabelFilePath {
            get {
                return ResourceManager.GetString("LabelFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Zastąp duplikaty importowanymi elementami.
        /// </summary>
        internal static string OverwriteExistingData {
            get {
                return ResourceManager.GetString("OverwriteExistingData", resourceCulture);
            }
        }
    }
}
