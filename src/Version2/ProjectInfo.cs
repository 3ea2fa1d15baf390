/*
 * Holds a serializable, mutable Version2 project description. All three constructors funnel into
 * the six-argument one, which fills in defaults for whichever dimension a caller leaves out.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    [Serializable()]
    public class ProjectInfo : IProjectInfo
    {
        /// <summary>
        /// Builds a project of slices only, with rows and columns set to 1; for example, (id, name,
        /// 0.001, 50) gives 50 slices on a 1 by 1 grid.
        /// </summary>
        public ProjectInfo(Guid id, string name, double sliceThicknessMeters, uint numberOfSlices)
            : this(id, name, sliceThicknessMeters, numberOfSlices, 1, 1)
        { }

        /// <summary>
        /// Builds a project of a grid only: one slice with a NaN thickness, and any comparison with
        /// NaN is false, so test with double.IsNaN. For example, (id, name, 4u, 6u) gives 1 slice
        /// of 4 rows by 6 columns.
        /// </summary>
        public ProjectInfo(Guid id, string name, uint numberOfRows, uint numberOfColumns)
            : this(id, name, double.NaN, 1, numberOfRows, numberOfColumns)
        { }

        public ProjectInfo(Guid id, string name, double sliceThicknessMeters, uint numberOfSlices, uint numberOfRows, uint numberOfColumns)
        {
            ProjectId = id;
            ProjectName = name;
            SliceThicknessMeters = sliceThicknessMeters;
            NumberOfSlices = numberOfSlices;
            Rows = numberOfRows;
            Columns = numberOfColumns;
        }

        #region IProjectInfo Members

        public Guid ProjectId { get; set; }

        public string ProjectName { get; set; }

        public double SliceThicknessMeters { get; set; }

        public uint NumberOfSlices { get; set; }

        public uint Rows { get; set; }

        public uint Columns { get; set; }

        #endregion
    }
}
