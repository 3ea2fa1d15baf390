/*
 * Defines the Version1 automation contract and its result and readiness enums. A host hands over
 * project info through a setter, can ask IsDetectorReady, calls Execute for a data tag and slice,
 * and may Pause, Resume or Stop. Outcomes come back as interfaces that AutomationActivityResult
 * and DetectorReadyResult implement.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    public enum ActivityResult
    {
        Success,
        Stopped,
        Error
    };

    public enum DetectorReadyState
    {
        Ready,
        Warning,
        Error
    };

    public interface IAutomationActivity
    {
        string Name { get; }
        TimeSpan Duration { get; }
        string Description { get; }
        Dictionary<string, object> CustomParameters { get; set; }

        /// <summary>
        /// Sets the project info.
        /// </summary>
        /// <value>The project info.</value>
        IProjectInfo ProjectInfo { set; }

        /// <summary>
        /// currentSlice is a uint, so a negative slice index cannot be passed.
        /// </summary>
        IAutomationActivityResult Execute(string dataTag, uint currentSlice);

        IDetectorReadyResult IsDetectorReady();

        void Pause();
        void Resume();

        void Stop();
    }

    public interface IDetectorReadyResult
    {
        DetectorReadyState DetectorReadyState
        {
            get;
        }

        string MessageString
        {
            get;
        }

        Exception Exception
        {
            get;
        }
    }
}
