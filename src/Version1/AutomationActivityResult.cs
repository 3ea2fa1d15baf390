/*
 * Holds the immutable, serializable result of one Version1 automation step. One constructor builds
 * a success carrying a map image, title and color legend. The others build an outcome with a
 * message and an optional exception. Every field is readonly and set only in a constructor, so an
 * instance never changes after creation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    [Serializable()]
    public class AutomationActivityResult : IAutomationActivityResult
    {
        private readonly ActivityResult result;
        private readonly string messageString;
        private readonly Exception exception;
        private readonly Image map;
        private readonly string mapTitle;
        /// <summary>
        /// The dictionary is stored by reference, so changes the caller makes later show through
        /// Legend.
        /// </summary>
        private readonly Dictionary<Color, string> legend;

        /// <summary>
        /// This is the success path: Result is fixed to Success, and MessageString and Exception
        /// stay null.
        /// </summary>
        public AutomationActivityResult(
           Image map,
           string mapTitle,
           Dictionary<Color, string> legend)
        {
            result = ActivityResult.Success;
            this.map = map;
            this.mapTitle = mapTitle;
            this.legend = legend;
        }

        /// <summary>
        /// Chains to the three-argument constructor with a null exception.
        /// </summary>
        public AutomationActivityResult(ActivityResult result, string messageString)
            : this(
                  result,
                  messageString,
                  null)
        {
        }

        /// <summary>
        /// Map, MapTitle and Legend stay null here, so a Success passed through this constructor
        /// carries no image.
        /// </summary>
        public AutomationActivityResult(ActivityResult result, string messageString, Exception exception)
        {
            this.result = result;
            this.messageString = messageString;
            this.exception = exception;
        }

        #region IAutomationActivityResult Members

        public ActivityResult Result
        {
            get { return result; }
        }

        public Image Map
        {
            get { return map; }
        }

        public string MapTitle
        {
            get { return mapTitle; }
        }

        public Dictionary<Color, string> Legend
        {
            get { return legend; }
        }


        public string MessageString
        {
            get { return messageString; }
        }

        public Exception Exception
        {
            get { return exception; }
        }

        #endregion
    }
}
