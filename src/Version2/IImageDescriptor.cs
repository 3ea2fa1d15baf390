/*
 * Describes an image by its title and file name, with a legend that maps each color to a label.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RENDARIO.Applications.GenericInterface.Version2
{
   public interface IImageDescriptor
   {
      string ImageTitle { get; }

      string Filename { get; }

      Dictionary<Color, string> Legend { get; }
   }
}
