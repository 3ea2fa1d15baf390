/*
 * Defines a Version1 automation result: an outcome with a message and an exception, plus an
 * optional map image with a title and a color-keyed legend.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    public interface IAutomationActivityResult
    {
        ActivityResult Result { get;}
        string MessageString { get; }
        Exception Exception { get; }

        Image Map { get; }
        string MapTitle { get; }
        Dictionary<Color, string> Legend { get; }
    }
}
