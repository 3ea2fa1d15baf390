/*
 * Defines the Version1 setup contract: it takes custom parameters and project info, reports a
 * Duration, returns an ISetupActivityResult from Execute, and offers a readiness check and Stop.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    public interface ISetupActivity
    {
        string Name { get; }
        string Description { get; }
        Dictionary<string, object> CustomParameters { get; set; }
        IProjectInfo ProjectInfo { set; }
        TimeSpan Duration { get; }

        ISetupActivityResult Execute();
        IDetectorReadyResult IsDetectorReady();
        void Stop();
    }
}
