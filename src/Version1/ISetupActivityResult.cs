/*
 * Describes the outcome of a Version1 setup step: a result, a message and an optional exception.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    public interface ISetupActivityResult
    {
        ActivityResult Result { get; }
        string MessageString { get; }
        Exception Exception { get; }
    }
}
