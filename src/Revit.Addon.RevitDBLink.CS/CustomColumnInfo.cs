namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// A column for a shared or project parameter: its id and name are the parameter's name.
    /// </summary>
    public class CustomColumnInfo : ColumnInfo
    {
        public CustomColumnInfo(string name, DataType dataType) : base(name, name, dataType)
        {
        }
    }
}
