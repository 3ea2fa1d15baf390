/*
 * Holds the serializable result of a Version2 automation step: an outcome, a message and an
 * exception, plus a custom-parameter dictionary and an image descriptor. Every property has a
 * public setter, so a host or an activity can still change a result after a constructor builds it.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    [Serializable()]
    public class AutomationActivityResult : IAutomationActivityResult
    {
        /// <summary>
        /// This is the success path: the message and exception stay null, and the dictionary and
        /// descriptor are stored by reference, not copied.
        /// </summary>
        public AutomationActivityResult(
           Dictionary<string, object> customParameters,
            IImageDescriptor descriptor)
        {
            Result = ActivityResult.Success;
            CustomParameters = customParameters;
            ImageDescriptor = descriptor;
        }

        /// <summary>
        /// Chains to the four-argument constructor with a null exception.
        /// </summary>
        public AutomationActivityResult(ActivityResult result,
                                        Dictionary<string, object> customParameters,
                                        string messageString)
            : this(
                  result,
                  customParameters,
                  messageString,
                  null)
        {
        }

        /// <summary>
        /// ImageDescriptor is not set here, so results built by this constructor or the one above
        /// carry no image unless the property is assigned later.
        /// </summary>
        public AutomationActivityResult(ActivityResult result,
                                        Dictionary<string, object> customParameters,
                                        string messageString,
                                        Exception exception)
        {
            Result = result;
            CustomParameters = customParameters;
            MessageString = messageString;
            Exception = exception;
        }

        #region IAutomationActivityResult Members

        public ActivityResult Result { get; set; }

        public string MessageString { get; set; }

        public Exception Exception { get; set; }

        public Dictionary<string, object> CustomParameters { get; set; }

        public IImageDescriptor ImageDescriptor { get; set; }

        #endregion
    }
}
