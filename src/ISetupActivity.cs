/*
 * Declares the older, unversioned setup contract, marked obsolete. A setup step has a name, view
 * type and description, is run by Execute with no return value, and is ended by Stop or Abort.
 */
using System;
using System.Collections.Generic;

namespace RENDARIO.Applications.GenericInterface
{
    [Obsolete("Please Use Latest Version")]
    public interface ISetupActivity
    {
        Dictionary<string, object> CustomParameters
        {
            get;
            set;
        }

        string Name { get; }
        string ViewType { get; }
        string Description { get; }
        void Execute();
        void Stop();
        void Abort();
    }
}
