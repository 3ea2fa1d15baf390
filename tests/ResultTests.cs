/*
 * Checks that the Version1 and Version2 result and project types keep what their constructors
 * receive and survive binary serialization. The first two tests show that each result type
 * defaults to Success or Ready, keeps passed objects by reference rather than copying them, and
 * leaves unset fields null. The ProjectInfo test shows which dimensions each constructor overload
 * fills with defaults. RoundTrip serializes into memory and reads the value back, and the last
 * test compares values instead of references because deserialization builds new objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using V1 = RENDARIO.Applications.GenericInterface.Version1;
using V2 = RENDARIO.Applications.GenericInterface.Version2;

namespace RENDARIO.Applications.GenericInterface.Tests
{
    public class ResultTests
    {
        /// <summary>
        /// One shared exception instance lets Assert.Same prove that each result stores the very
        /// object it was given.
        /// </summary>
        private static readonly Exception Failure = new InvalidOperationException("detector offline");

        [Fact]
        public void Version1ResultsKeepTheirValues()
        {
            var map = new Bitmap(4, 3);
            var legend = new Dictionary<Color, string> { { Color.Red, "Fe" } };
            // The map-carrying V1 constructor implies Success and leaves MessageString null; the
            // Same checks below show the bitmap and legend are stored as given, not copied.
            var mapped = new V1.AutomationActivityResult(map, "Iron", legend);
            Assert.Equal(V1.ActivityResult.Success, mapped.Result);
            Assert.Same(map, mapped.Map);
            Assert.Equal("Iron", mapped.MapTitle);
            Assert.Same(legend, mapped.Legend);
            Assert.Null(mapped.MessageString);

            // Message-only constructors leave Exception null and, for V1 automation results, leave
            // Map, MapTitle and Legend null too.
            var stopped = new V1.AutomationActivityResult(V1.ActivityResult.Stopped, "user stop");
            Assert.Equal(V1.ActivityResult.Stopped, stopped.Result);
            Assert.Equal("user stop", stopped.MessageString);
            Assert.Null(stopped.Exception);
            Assert.Null(stopped.Map);
            Assert.Null(stopped.MapTitle);
            Assert.Null(stopped.Legend);
            var failed = new V1.AutomationActivityResult(V1.ActivityResult.Error, "failed", Failure);
            Assert.Same(Failure, failed.Exception);
            Assert.Null(failed.Map);

            // The parameterless setup and ready results default to Success and Ready.
            Assert.Equal(V1.ActivityResult.Success, new V1.SetupActivityResult().Result);
            var setup = new V1.SetupActivityResult(V1.ActivityResult.Error, "no beam", Failure);
            Assert.Equal(V1.ActivityResult.Error, setup.Result);
            Assert.Equal("no beam", setup.MessageString);
            Assert.Same(Failure, setup.Exception);
            Assert.Null(new V1.SetupActivityResult(V1.ActivityResult.Stopped, "stop").Exception);

            Assert.Equal(V1.DetectorReadyState.Ready, new V1.DetectorReadyResult().DetectorReadyState);
            var warning = new V1.DetectorReadyResult(V1.DetectorReadyState.Warning, "cooling");
            Assert.Equal(V1.DetectorReadyState.Warning, warning.DetectorReadyState);
            Assert.Equal("cooling", warning.MessageString);
            Assert.Null(warning.Exception);
            Assert.Same(Failure, new V1.DetectorReadyResult(V1.DetectorReadyState.Error, "down", Failure).Exception);
        }

        [Fact]
        public void Version2ResultsKeepTheirValues()
        {
            var parameters = new Dictionary<string, object> { { "StarCode", "0001" } };
            var image = new V2.ImageDescriptor { ImageTitle = "Iron", Filename = "fe.png" };
            // The V2 success constructor takes the custom dictionary and an ImageDescriptor, and
            // both are stored by reference.
            var done = new V2.AutomationActivityResult(parameters, image);
            Assert.Equal(V2.ActivityResult.Success, done.Result);
            Assert.Same(parameters, done.CustomParameters);
            Assert.Same(image, done.ImageDescriptor);
            Assert.Null(done.MessageString);

            var stopped = new V2.AutomationActivityResult(V2.ActivityResult.Stopped, parameters, "user stop");
            Assert.Equal(V2.ActivityResult.Stopped, stopped.Result);
            Assert.Same(parameters, stopped.CustomParameters);
            Assert.Equal("user stop", stopped.MessageString);
            Assert.Null(stopped.Exception);
            Assert.Null(stopped.ImageDescriptor);
            // The four-argument error constructor accepts null custom parameters.
            var failed = new V2.AutomationActivityResult(V2.ActivityResult.Error, null, "failed", Failure);
            Assert.Same(Failure, failed.Exception);
            Assert.Null(failed.ImageDescriptor);

            // Image geometry is nullable on SetupActivityResult, and the dictionary-only
            // constructor leaves all three values unset.
            var setup = new V2.SetupActivityResult(parameters);
            Assert.Equal(V2.ActivityResult.Success, setup.Result);
            Assert.Same(parameters, setup.CustomParameters);
            Assert.Null(setup.HorizontalResolution);
            Assert.Null(setup.VerticalResolution);
            Assert.Null(setup.HorizontalFieldWidthMeters);
            var setupError = new V2.SetupActivityResult(V2.ActivityResult.Error, null, "no beam", Failure);
            Assert.Equal(V2.ActivityResult.Error, setupError.Result);
            Assert.Equal("no beam", setupError.MessageString);
            Assert.Same(Failure, setupError.Exception);

            Assert.Equal(V2.DetectorReadyState.Ready, new V2.DetectorReadyResult().DetectorReadyState);
            var warning = new V2.DetectorReadyResult(V2.DetectorReadyState.Warning, "cooling");
            Assert.Equal(V2.DetectorReadyState.Warning, warning.DetectorReadyState);
            Assert.Equal("cooling", warning.MessageString);
            Assert.Null(warning.Exception);
            Assert.Same(Failure, new V2.DetectorReadyResult(V2.DetectorReadyState.Error, "down", Failure).Exception);
        }

        [Fact]
        public void Version2ProjectInfoFillsTheMissingDimensions()
        {
            var id = Guid.NewGuid();
            // Given a double and a count, this overload sets the thickness and slices and fills
            // Rows and Columns with 1.
            var slices = new V2.ProjectInfo(id, "slices", 2e-6, 5);
            Assert.Equal(5u, slices.NumberOfSlices);
            Assert.Equal(2e-6, slices.SliceThicknessMeters);
            Assert.Equal(1u, slices.Rows);
            Assert.Equal(1u, slices.Columns);

            // Given two integer counts, the same arity selects rows and columns instead, leaving
            // one slice and a NaN thickness, so the argument types decide what the numbers mean.
            var grid = new V2.ProjectInfo(id, "grid", 2, 3);
            Assert.True(double.IsNaN(grid.SliceThicknessMeters));
            Assert.Equal(1u, grid.NumberOfSlices);
            Assert.Equal(2u, grid.Rows);
            Assert.Equal(3u, grid.Columns);

            var full = new V2.ProjectInfo(id, "full", 1e-6, 4, 6, 7);
            // The u suffixes matter because the array elements are boxed, and a boxed int never
            // equals a boxed uint, so writing 4 instead of 4u would fail the comparison.
            Assert.Equal(new object[] { id, "full", 1e-6, 4u, 6u, 7u },
                new object[] { full.ProjectId, full.ProjectName, full.SliceThicknessMeters, full.NumberOfSlices, full.Rows, full.Columns });
        }

        /// <summary>
        /// Serializes value into a memory stream and reads it back, returning a new object graph of
        /// the same type; the cast throws if the stream holds a different type.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the position at the end, so without this rewind Deserialize
                // would find no data.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void SerializableTypesRoundTrip()
        {
            var map = new Bitmap(4, 3);
            // A pixel set before serialization checks that the bitmap contents come back, not only
            // its size.
            map.SetPixel(1, 2, Color.Red);
            var v1Map = RoundTrip(new V1.AutomationActivityResult(map, "Iron", new Dictionary<Color, string> { { Color.Red, "Fe" } }));
            Assert.Equal(V1.ActivityResult.Success, v1Map.Result);
            Assert.Equal(new Size(4, 3), v1Map.Map.Size);
            // Colors are compared through ToArgb because GetPixel returns an unnamed color, which
            // Color equality treats as different from the named Color.Red even at the same ARGB
            // value.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)v1Map.Map).GetPixel(1, 2).ToArgb());
            Assert.Equal("Iron", v1Map.MapTitle);
            // The legend is looked up by Color.Red, so the deserialized dictionary key must still
            // equal the named color.
            Assert.Equal("Fe", v1Map.Legend[Color.Red]);
            Assert.Equal("stop", RoundTrip(new V1.AutomationActivityResult(V1.ActivityResult.Stopped, "stop")).MessageString);
            // The wrapped exception is serialized along with the result, so its message survives.
            Assert.Equal("boom", RoundTrip(new V1.SetupActivityResult(V1.ActivityResult.Error, "x", new Exception("boom"))).Exception.Message);
            Assert.Equal(V1.DetectorReadyState.Warning, RoundTrip(new V1.DetectorReadyResult(V1.DetectorReadyState.Warning, "w")).DetectorReadyState);

            var id = Guid.NewGuid();
            var v1Project = RoundTrip(new V1.ProjectInfo(id, "p", 1e-6, 3));
            Assert.Equal(new object[] { id, "p", 1e-6, 3u },
                new object[] { v1Project.ProjectId, v1Project.ProjectName, v1Project.SliceThicknessMeters, v1Project.NumberOfSlices });
            var v2Project = RoundTrip(new V2.ProjectInfo(id, "q", 2e-6, 4, 5, 6));
            Assert.Equal(new object[] { id, "q", 2e-6, 4u, 5u, 6u },
                new object[] { v2Project.ProjectId, v2Project.ProjectName, v2Project.SliceThicknessMeters, v2Project.NumberOfSlices, v2Project.Rows, v2Project.Columns });

            var image = new V2.ImageDescriptor { ImageTitle = "Iron", Filename = "fe.png", Legend = new Dictionary<Color, string> { { Color.Blue, "Si" } } };
            var v2Result = RoundTrip(new V2.AutomationActivityResult(new Dictionary<string, object> { { "StarCode", "0001" } }, image));
            Assert.Equal("0001", v2Result.CustomParameters["StarCode"]);
            Assert.Equal("Iron", v2Result.ImageDescriptor.ImageTitle);
            Assert.Equal("fe.png", v2Result.ImageDescriptor.Filename);
            Assert.Equal("Si", v2Result.ImageDescriptor.Legend[Color.Blue]);
            // Only HorizontalResolution and the field width are set, which checks that the
            // nullable members keep both values and nulls through serialization.
            var v2Setup = RoundTrip(new V2.SetupActivityResult(null) { HorizontalResolution = 512, HorizontalFieldWidthMeters = 1e-4 });
            Assert.Equal(512, v2Setup.HorizontalResolution);
            Assert.Equal(1e-4, v2Setup.HorizontalFieldWidthMeters);
            Assert.Null(v2Setup.VerticalResolution);
            Assert.Equal("e", RoundTrip(new V2.DetectorReadyResult(V2.DetectorReadyState.Error, "e")).MessageString);
        }
    }
}
