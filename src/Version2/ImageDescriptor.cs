/*
 * Holds a plain serializable image descriptor, filled through its setters. Title, file name and
 * legend stay null until they are assigned.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface.Version2
{
   [System.Serializable]
   public class ImageDescriptor : IImageDescriptor
   {
      public string ImageTitle { get; set; }

      public string Filename { get; set; }

      public Dictionary<Color, string> Legend { get; set; }
   }
}
