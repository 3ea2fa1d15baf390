using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    public interface ISetupActivityResult
    {
        ActivityResult Result { get; }
        string MessageString { get; }
        Exception Exception { get; }

        /// <summary>
        /// Custom results, such as parameters needed to run aquisition 
        /// or elemental assay.  Names should be defined in the associated
        /// acquisition and review activities.
        /// </summary>
        /// <example>
        /// "Calibration" -> "True"
        /// </example>
        Dictionary <string, object> CustomParameters { get; }

        /// <summary>
        /// Null means the setup left that value unchanged or unknown.
        /// </summary>
        int? HorizontalResolution { get; }
        int? VerticalResolution { get; }
        double? HorizontalFieldWidthMeters { get; }
    }
}
