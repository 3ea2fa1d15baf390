/*
 * Defines the Version2 automation contract and its enums. Initialize hands over project info and
 * custom parameters, and Execute runs one step for a data tag at a slice, row and column. Detector
 * identity and readiness come from IDetectorInfo.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version2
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

    public interface IAutomationActivity : IDetectorInfo
    {
        void Initialize(IProjectInfo projectInfo, Dictionary<string, object> customParameters);
        TimeSpan DurationEstimate
        {
            get;
        }

        IAutomationActivityResult Execute(string dataTag, uint slice, uint row, uint column);

        void Pause();
        void Resume();

        void Stop();
    }
}
