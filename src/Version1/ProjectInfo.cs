using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    /// <summary>
    /// Unlike the other Version1 types this class is not marked Serializable, so binary
    /// serialization of it fails.
    /// </summary>
    public class ProjectInfo : IProjectInfo
    {
        private readonly Guid projectId;
        private readonly string projectName;
        private readonly double sliceThicknessMeters;
        private readonly uint numberOfSlices;

        /// <summary>
        /// Values are stored as given; thickness and count are not checked, so zero slices or a
        /// negative thickness pass through.
        /// </summary>
        public ProjectInfo(Guid id, string name, double sliceThicknessMeters, uint numberOfSlices)
        {
            projectId = id;
            projectName = name;
            this.sliceThicknessMeters = sliceThicknessMeters;
            this.numberOfSlices = numberOfSlices;
        }


        #region IProjectInfo Members
        public Guid ProjectId
        {
            get { return projectId; }
        }

        public string ProjectName
        {
            get { return projectName; }
        }

        public double SliceThicknessMeters
        {
            get { return sliceThicknessMeters; }
        }

        public uint NumberOfSlices
        {
            get { return numberOfSlices; }
        }

        #endregion
    }
}
