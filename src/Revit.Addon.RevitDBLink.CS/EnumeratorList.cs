using System;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// The members of a Revit enumeration.
    /// </summary>
    public class EnumeratorList : APIObjectList
    {
        /// <summary>
        /// Stored as given; nothing checks that it is an enum type.
        /// </summary>
        public EnumeratorList(Type enumType)
        {
            EnumType = enumType;
        }

        public Type EnumType { get; }
    }
}
