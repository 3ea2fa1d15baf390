/*
 * Holds an immutable, serializable Version1 project description. The single constructor fixes all
 * four values, which are only read afterwards.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    /// <summary>
    /// Project handed to a Version1 plug-in through its ProjectInfo setter.
    /// </summary>
    [Serializable()]
    public class ProjectInfo : IProjectInfo
    {
        private readonly Guid projectId;
        private readonly string projectName;
        /// <summary>
        /// The unit is meters, so a 2 micrometer slice is stored as 0.000002.
        /// </summary>
        private readonly double sliceThicknessMeters;
        private readonly uint numberOfSlices;

        /// <summary>
        /// No value is checked: a null name, a negative or NaN thickness, or zero slices are stored
        /// exactly as given.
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
