// Part of the stand-in for SQL Server (see Program.cs).
namespace SqlServer
{
    /// <summary>
    /// The SQL Server types a result column is sent as.
    /// </summary>
    internal enum SqlColumnType
    {
        Int,
        BigInt,
        SmallInt,
        Float,
        DateTime,
        Bit,
        NVarChar,
        VarBinary,
    }
}
