/*
 * Gives a read-only view of a Version1 project: its id, its name, its slice thickness in meters
 * and its slice count.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    /// <summary>
    /// IProjectInfo
    /// </summary>
    public interface IProjectInfo
    {
        Guid ProjectId { get;}
        string ProjectName { get;}
        double SliceThicknessMeters { get; }
        uint NumberOfSlices { get; }
    }
}
