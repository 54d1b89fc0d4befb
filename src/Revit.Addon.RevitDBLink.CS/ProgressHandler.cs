using System;
using Revit.Addon.RevitDBLink;

namespace Revit.Addon.RevitDBLink.CS
{
    /// <summary>
    /// Progress Handler is a delegate function that should be assigned with a function
    /// that would be called when the database operation is being performed. 
    /// </summary>
    public delegate void ProgressHandler();

    /// <summary>
    /// This enum defines the possible results of updating
    /// a Revit element.
    /// </summary>
    public enum UpdateResult
    {
        /// <remarks>
        /// Revit Element not found in Revit database
        /// </remarks>
        Unknown             = 0,
        /// <remarks>
        /// AssemblyCode Must RemainTheSame
        /// </remarks>
        AssemblyCode        = 1,
        /// <remarks>
        /// Element Supercedence successful
        /// </remarks>
        Success             = 2,
        /// <remarks>
        /// Element Supercedence unsuccessful
        /// </remarks>
        Failed              = 3,
        /// <remarks>
        /// TargetElement in a ReadOnly state
        /// </remarks>
        ReadOnlyFailed      = 4,
        /// <remarks>
        /// TargetElement Paramater is unavailable for use.
        /// </remarks>
        ParameterNull       = 5,
        /// <remarks>
        /// An Exception has been raised during Supercedence.
        /// </remarks>
        Exception           = 6,
        /// <remarks>
        /// The source and target elements are equal
        /// </remarks>
        Equals              = 7
    }
}
