// Stand-in for the maker's database library (DBIT / Raltebex.DBInterface), which cannot be had:
// the record interface that the IPCEntity tables implement.
namespace DBIT
{
    public interface IRecord
    {
        string TableName { get; }
        string[] ColDBNames { get; }
        string[] ColObjNames { get; }
        int KeyColIndex { get; }
        bool AutoKey { get; }
    }
}
