namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// One kind of object that can be imported, as listed in the import wizard. A dependent type
    /// (IsDpended) lists in Dependson the types it needs; an independent type lists the types
    /// that need it.
    /// </summary>
    public class ImportObjectType
    {
        public ImportObjectType(int id, string name, bool isDpended, params int[] dependson)
        {
            ID = id;
            Name = name;
            IsDpended = isDpended;
            Dependson = dependson;
        }

        public int ID { get; }

        public string Name { get; }

        public bool IsDpended { get; }

        public int[] Dependson { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
