/*
 * Holds the serializable, mutable outcome of a Version2 setup step. The constructors set the
 * result, message, exception and custom parameters. The optional image resolution and field width
 * are set afterwards through their properties.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    [Serializable()]
    public class SetupActivityResult : ISetupActivityResult
    {
        /// <summary>
        /// Builds a Success result whose message and exception are null.
        /// </summary>
        public SetupActivityResult(Dictionary<string, object> customParameters)
            : this(ActivityResult.Success, customParameters, null)
        {
        }

        public SetupActivityResult(ActivityResult result,
                                   Dictionary<string, object> customParameters,
                                   string messageString)
            : this(result, customParameters, messageString, null)
        {
        }

        /// <summary>
        /// The three nullable imaging values are not constructor arguments, so they stay null until
        /// a caller sets them.
        /// </summary>
        public SetupActivityResult(ActivityResult result,
                                   Dictionary<string, object> customParameters,
                                   string messageString,
                                   Exception exception)
        {
            CustomParameters = customParameters;
            Result = result;
            MessageString = messageString;
            Exception = exception;
        }

        #region ISetupActivityResult Members

        public ActivityResult Result { get; set; }

        public string MessageString { get; set; }

        public Exception Exception { get; set; }

        public Dictionary<string, object> CustomParameters { get; set; }

        /// <summary>
        /// These values stay null unless assigned, so a reader should check HasValue before using
        /// them.
        /// </summary>
        public int? HorizontalResolution { get; set; }

        public int? VerticalResolution { get; set; }

        public double? HorizontalFieldWidthMeters { get; set; }

        #endregion
    }
}
