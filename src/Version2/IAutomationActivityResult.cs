using System;
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    /// <summary>
    /// Null ImageDescriptor means no image was produced.
    /// </summary>
    public interface IAutomationActivityResult
    {
        ActivityResult Result { get; }
        string MessageString { get; }
        Exception Exception { get; }

        /// <summary>
        /// Custom results, such as resulting star code, elemental assay or
        /// complete spectra.  Names should be defined in the associated
        /// post-processing and review activities.
        /// </summary>
        /// <example>
        /// "StarCode" -> "0001"
        /// </example>
        Dictionary<string, object> CustomParameters { get; }

        /// <summary>
        /// Image with descriptor containing emage
        /// </summary>
        IImageDescriptor ImageDescriptor { get; }
    }
}
