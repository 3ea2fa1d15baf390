/*
 * Runs two demo detector plug-ins on one project: a setup activity that reports image geometry and
 * a mapping activity that returns one result per grid cell. Their shared base stores the project
 * and parameters in Initialize, reports Error readiness until then, and keeps a stop flag that
 * only Initialize clears. Main runs setup once, maps every cell of slice 0, then calls Stop and
 * shows the next Execute returning Stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using RENDARIO.Applications.GenericInterface.Version2;

namespace GenericInterfaceExample
{
    /// <summary>
    /// A plug-in's base: the detector identity and readiness that both Version2 contracts take from IDetectorInfo.
    /// </summary>
    public abstract class ExampleDetector : IDetectorInfo
    {
        /// <summary>
        /// This stays null until Initialize runs, and IsDetectorReady keys off it; each Execute and
        /// DurationEstimate reads it or parameters, so Initialize must come first.
        /// </summary>
        protected IProjectInfo project;
        protected Dictionary<string, object> parameters;
        /// <summary>
        /// This is volatile so that a Stop from another thread is seen by a running Execute,
        /// including ExampleMapping's pause loop.
        /// </summary>
        protected volatile bool stopped;

        public string Company { get { return "Example Instruments"; } }
        public string Name { get { return GetType().Name; } }
        public string Version { get { return GetType().Assembly.GetName().Version.ToString(); } }
        public DetectorType DetectorType { get { return DetectorType.EDS; } }

        public void Initialize(IProjectInfo projectInfo, Dictionary<string, object> customParameters)
        {
            project = projectInfo;
            parameters = customParameters;
            // Clearing the flag here is the only way to undo Stop, so calling Initialize again
            // re-arms the detector.
            stopped = false;
        }

        public IDetectorReadyResult IsDetectorReady()
        {
            return project == null
                ? new DetectorReadyResult(DetectorReadyState.Error, Name + " is not initialized")
                : new DetectorReadyResult();
        }

        public void Stop() { stopped = true; }
    }

    public class ExampleSetup : ExampleDetector, ISetupActivity
    {
        public ISetupActivityResult Execute()
        {
            // The unbox cast needs a boxed int. Main passes 1024, which gives a vertical
            // resolution of 1024 * 3 / 4 = 768 by integer division and a field width of 1024 *
            // 5e-8 = 5.12e-5 m.
            int resolution = (int)parameters["Resolution"];
            return new SetupActivityResult(new Dictionary<string, object> { { "Calibration", !stopped } })
            {
                HorizontalResolution = resolution,
                VerticalResolution = resolution * 3 / 4,
                HorizontalFieldWidthMeters = resolution * (double)parameters["PixelSizeMeters"]
            };
        }
    }

    public class ExampleMapping : ExampleDetector, IAutomationActivity
    {
        private volatile bool paused;

        public TimeSpan DurationEstimate
        {
            // Multiplies the dwell time by every cell of every slice: Main's project has 2 rows, 3
            // columns and 1 slice, so a dwell of 0.5 s gives 3 s.
            get { return TimeSpan.FromSeconds((double)parameters["DwellSeconds"] * project.Rows * project.Columns * project.NumberOfSlices); }
        }

        public IAutomationActivityResult Execute(string dataTag, uint slice, uint row, uint column)
        {
            while (paused && !stopped) Thread.Sleep(10);
            // The wait above spins in 10 ms sleeps while paused, and a Stop ends it so that this
            // check returns Stopped instead of hanging.
            if (stopped)
                return new AutomationActivityResult(ActivityResult.Stopped, parameters, "Stopped before " + dataTag);
            // Rows and Columns are exclusive bounds, so a cell outside the grid yields an Error
            // result rather than an exception.
            if (row >= project.Rows || column >= project.Columns)
                return new AutomationActivityResult(ActivityResult.Error, parameters, "No cell " + row + "," + column);
            // Elements alternate in a checkerboard: (0,0) picks index 0 (Fe in Main), while (0,1)
            // and (1,0) pick index 1 (Si).
            string element = ((string[])parameters["Elements"])[(int)((row + column) % 2)];
            // Counts grow with the cell's row-major index plus one: row 1, column 2 on a 3-column
            // grid gives (3 + 2 + 1) * 1000 * 0.5 = 3000.
            long counts = (long)((row * project.Columns + column + 1) * 1000 * (double)parameters["DwellSeconds"]);
            var image = new ImageDescriptor
            {
                ImageTitle = string.Format("{0} {1} map, slice {2}", dataTag, element, slice),
                Filename = string.Format("{0}_s{1}_r{2}_c{3}.png", project.ProjectName, slice, row, column),
                Legend = new Dictionary<Color, string> { { row % 2 == 0 ? Color.Red : Color.Blue, element } }
            };
            return new AutomationActivityResult(new Dictionary<string, object> { { "Counts", counts } }, image);
        }

        public void Pause() { paused = true; }
        public void Resume() { paused = false; }
    }

    public static class Program
    {
        public static void Main()
        {
            var project = new ProjectInfo(Guid.NewGuid(), "Sample42", 2, 3);
            var setup = new ExampleSetup();
            var mapping = new ExampleMapping();
            Console.WriteLine("{0} before Initialize: {1}", setup.Name, setup.IsDetectorReady().DetectorReadyState);
            setup.Initialize(project, new Dictionary<string, object> { { "Resolution", 1024 }, { "PixelSizeMeters", 5e-8 } });
            mapping.Initialize(project, new Dictionary<string, object> { { "DwellSeconds", 0.5 }, { "Elements", new[] { "Fe", "Si" } } });
            foreach (IDetectorInfo detector in new IDetectorInfo[] { setup, mapping })
                Console.WriteLine("{0} {1} {2} ({3}): {4}", detector.Company, detector.Name, detector.Version, detector.DetectorType, detector.IsDetectorReady().DetectorReadyState);

            var setupResult = setup.Execute();
            Console.WriteLine("Setup: {0}, Calibration={1}, {2}x{3} px, field {4} m", setupResult.Result, setupResult.CustomParameters["Calibration"],
                setupResult.HorizontalResolution, setupResult.VerticalResolution, setupResult.HorizontalFieldWidthMeters);
            Console.WriteLine("Mapping estimate: {0}", mapping.DurationEstimate);
            for (uint row = 0; row < project.Rows; row++)
                for (uint column = 0; column < project.Columns; column++)
                {
                    var result = mapping.Execute("Area1", 0, row, column);
                    var image = result.ImageDescriptor;
                    Console.WriteLine("Cell {0},{1}: {2}, Counts={3}, \"{4}\" {5} legend {6}", row, column, result.Result, result.CustomParameters["Counts"],
                        image.ImageTitle, image.Filename, string.Join(", ", image.Legend.Select(entry => entry.Key.Name + "=" + entry.Value)));
                }
            mapping.Stop();
            // Stop has set the flag, so this returns Stopped with the message "Stopped before
            // Area1" without checking the cell.
            var last = mapping.Execute("Area1", 0, 0, 0);
            Console.WriteLine("After Stop: {0}, {1}", last.Result, last.MessageString);
        }
    }
}
