using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    /// <summary>
    /// Has no Duration and no Pause; only Stop is offered while Execute runs.
    /// </summary>
    public interface ISetupActivity : IDetectorInfo
    {
        /// <summary>
        /// Initialize the activity. This can be used to set the custom parameters.
        /// </summary>
        void Initialize(IProjectInfo projectInfo, Dictionary<string,object> customParameters);

        ISetupActivityResult Execute();
        void Stop();
    }
}
