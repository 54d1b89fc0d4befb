// Stand-in for Revit's API (Autodesk.Revit.DB Electrical, Mechanical, Plumbing and Structure):
// Revit is not on these machines. The enumerations the add-in lists as tables need no members here.
namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// These enums have no members here, unlike Revit's own, which do.
    /// </summary>
    public enum ElectricalPhaseConfiguration { }
    public enum ElectricalPhase { }
    public enum ElectricalSystemType { }
    public enum LoadClassificationType { }
    public enum PowerFactorStateType { }
    public enum WiringType { }
    public enum NeutralMode { }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public enum DuctSystemType { }
    public enum ConditionType { }
    public enum SpaceType { }
    public enum ServiceType { }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public enum PipeFlowState { }
    public enum PipeSystemType { }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralInstanceUsage { }
    public enum RebarStyle { }
    public enum RebarLayoutRule { }
    public enum AnalyzesAsType { }
    public enum StructuralWallUsage { }
    public enum FabricLocation { }

    public class RebarShape : ElementType { }
    public class RebarHookType : ElementType { }
    public class RebarBarType : ElementType { }
}
