/*
 * Gives a read-only view of a Version2 project: its id and name, slice thickness and slice count,
 * plus a grid of rows and columns.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    public interface IProjectInfo
    {
        Guid ProjectId { get;}
        string ProjectName { get;}
        double SliceThicknessMeters { get; }
        uint NumberOfSlices { get; }
        uint Rows { get; }
        uint Columns { get; }
    }
}
