using System;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    /// <summary>
    /// Legacy is a separate value from Other; the example list in DetectorType's comment leaves it
    /// out.
    /// </summary>
    public enum DetectorType
    {
        EDS,
        EBSD,
        Other,
        Legacy
    }

    public interface IDetectorInfo
    {
        /// <summary>
        /// Maker of the detector, shown alongside Name and Version.
        /// </summary>
        string Company { get; }

        /// <summary>
        /// Name of detector.
        /// </summary>
        /// <example>
        /// <name>
        ///     Octane Plus
        /// </name>
        /// </example>
        string Name { get; }

        /// <summary>
        /// Detector version string.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Detector type.
        /// </summary>
        /// <example>
        /// <type>
        ///     EDS, EBSD, Other
        /// </type>
        /// </example>
        DetectorType DetectorType { get; }

        /// <summary>
        /// Checks readiness of detector.
        /// </summary>
        IDetectorReadyResult IsDetectorReady();
    }
}
