namespace PointSyncFunctions
{
    public enum TableType
    {
        CTL,
        VTS,
        LEC,
        SYS,
        CHK,
        INV,
        RET,
        NAV
    }
}
