/*
 * Describes a Version2 readiness answer: the detector state, a message and an optional exception.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version2
{
    public interface IDetectorReadyResult
    {
        DetectorReadyState DetectorReadyState { get;}
        string MessageString { get; }
        Exception Exception { get; }
    }
}
