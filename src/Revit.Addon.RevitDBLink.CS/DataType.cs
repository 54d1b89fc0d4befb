/*
 * Defines two enums: integer, double or text data, and instance or symbol elements.
 */
using Autodesk.Revit.DB;

namespace Revit.Addon.RevitDBLink.CS
{
    public enum DataType
    {
        INTEGER = 0,
        DOUBLE = 1,
        TEXT = 2
    }

    public enum ElementTypeEnum
    {
        INSTANCE = 0,
        SYMBOL = 1
    }
}
