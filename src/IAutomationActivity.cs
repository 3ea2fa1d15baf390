/*
 * Declares the older, unversioned automation contract, with both types marked obsolete so any use
 * gets a compiler warning. A plug-in reports a name, duration, description and map image, runs one
 * step per data tag, and says whether to continue, stop or pause.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface
{
    [Obsolete("Please Use Latest Version")]
    public enum AutomationResult { Continue, Stop, Pause };
    
    [Obsolete("Please Use Latest Version")]
    public interface IAutomationActivity
    {
        Dictionary<string, object> CustomParameters
        {
            get;
            set;
        }

        string Name { get; }
        double Duration { get; }
        string Description { get; }
        Image Map { get; }
        AutomationResult Execute(string DataTag);
        void Pause();
        void Resume();
        void Stop();
        void Abort();
    }
}
