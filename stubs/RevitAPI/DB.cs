// Stand-in for Revit's API (Autodesk.Revit.DB): Revit is not on these machines.
// Only the members that the add-in, its example host and its tests call.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The built-in parameters that the add-in names; the values are this stand-in's own
    /// and meet none of the numbers that the add-in casts.
    /// </summary>
    public enum BuiltInParameter
    {
        ID_PARAM = -1,
        SYMBOL_ID_PARAM = -2,
        PHASE_CREATED = -3,
        PHASE_DEMOLISHED = -4,
        DESIGN_OPTION_ID = -5,
        ALL_MODEL_INSTANCE_COMMENTS = -6,
        ALL_MODEL_MARK = -7,
        FAMILY_LEVEL_PARAM = -8,
        HOST_AREA_COMPUTED = -9,
        HOST_VOLUME_COMPUTED = -10,
        CURVE_ELEM_LENGTH = -11,
        UNIFORMAT_CODE = -12,
        UNIFORMAT_DESCRIPTION = -13,
        OMNICLASS_CODE = -14,
        OMNICLASS_DESCRIPTION = -15
    }

    public static class LabelUtils
    {
        /// <summary>The label of a built-in parameter: its name, or its number where it has none.</summary>
        public static string GetLabelFor(BuiltInParameter parameter)
        {
            // Revit returns the parameter's label in the current user interface language; this
            // stub returns the member's name, such as ID_PARAM, so column names built from it are
            // member names.
            return parameter.ToString();
        }
    }

    public class Document
    {
        public Document(string title)
        {
            Title = title;
        }

        public string Title { get; }

        public BindingMap ParameterBindings { get; } = new BindingMap();
    }

    public class Definition
    {
        readonly ForgeTypeId m_dataType;

        public Definition(string name, ForgeTypeId dataType)
        {
            Name = name;
            m_dataType = dataType;
        }

        public string Name { get; }

        public ForgeTypeId GetDataType()
        {
            return m_dataType;
        }
    }

    public class BindingMap
    {
        readonly List<KeyValuePair<Definition, Binding>> m_bindings = new List<KeyValuePair<Definition, Binding>>();

        public bool Insert(Definition key, Binding item)
        {
            // This stub appends every pair and returns true even for a definition that is already
            // bound, where Revit's Insert returns false and leaves the existing binding as it is.
            m_bindings.Add(new KeyValuePair<Definition, Binding>(key, item));
            return true;
        }

        public DefinitionBindingMapIterator ForwardIterator()
        {
            return new DefinitionBindingMapIterator(m_bindings);
        }
    }

    public class DefinitionBindingMapIterator
    {
        readonly List<KeyValuePair<Definition, Binding>> m_bindings;
        int m_position = -1;

        internal DefinitionBindingMapIterator(List<KeyValuePair<Definition, Binding>> bindings)
        {
            m_bindings = bindings;
        }

        public void Reset()
        {
            m_position = -1;
        }

        public bool MoveNext()
        {
            return ++m_position < m_bindings.Count;
        }

        public Definition Key => m_bindings[m_position].Key;

        public object Current => m_bindings[m_position].Value;
    }

    public abstract class Binding
    {
    }

    public abstract class ElementBinding : Binding
    {
        protected ElementBinding(CategorySet categories)
        {
            Categories = categories;
        }

        public CategorySet Categories { get; }
    }

    public class TypeBinding : ElementBinding
    {
        public TypeBinding(CategorySet categories) : base(categories)
        {
        }
    }

    public class InstanceBinding : ElementBinding
    {
        public InstanceBinding(CategorySet categories) : base(categories)
        {
        }
    }

    public class CategorySet : IEnumerable
    {
        readonly List<Category> m_categories = new List<Category>();

        public bool Insert(Category item)
        {
            m_categories.Add(item);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return m_categories.GetEnumerator();
        }
    }

    public class Category
    {
        Category(BuiltInCategory builtInCategory)
        {
            BuiltInCategory = builtInCategory;
        }

        public BuiltInCategory BuiltInCategory { get; }

        public static Category GetCategory(Document document, BuiltInCategory categoryId)
        {
            // This stub makes a new category for any value without looking at the document, where
            // Revit returns null for a category the document does not have.
            return new Category(categoryId);
        }
    }

    public class ForgeTypeId
    {
        public ForgeTypeId() : this(string.Empty)
        {
        }

        public ForgeTypeId(string typeId)
        {
            TypeId = typeId;
        }

        public string TypeId { get; }

        public override bool Equals(object obj)
        {
            return obj is ForgeTypeId other && other.TypeId == TypeId;
        }

        public override int GetHashCode()
        {
            return TypeId.GetHashCode();
        }

        public static bool operator ==(ForgeTypeId left, ForgeTypeId right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ForgeTypeId left, ForgeTypeId right)
        {
            return !Equals(left, right);
        }
    }

    public static class SpecTypeId
    {
        public static ForgeTypeId Number { get; } = new ForgeTypeId("spec:number");
        public static ForgeTypeId Length { get; } = new ForgeTypeId("spec:length");
        public static ForgeTypeId Area { get; } = new ForgeTypeId("spec:area");
        public static ForgeTypeId Volume { get; } = new ForgeTypeId("spec:volume");

        public static class Int
        {
            public static ForgeTypeId Integer { get; } = new ForgeTypeId("spec:int.integer");
        }

        public static class Boolean
        {
            public static ForgeTypeId YesNo { get; } = new ForgeTypeId("spec:bool.yesno");
        }

        public static class String
        {
            public static ForgeTypeId Text { get; } = new ForgeTypeId("spec:string.text");
        }
    }

    public abstract class ElementType
    {
    }

    public class ElementSet
    {
    }

    /// <summary>Enumerations that the add-in lists as tables; their members are not needed here.</summary>
    public enum EaveCutterType
    {
    }
}
