using System;
using Dravitia.AVA;
using Dravitia.ProductData.UGL.Conversion;

namespace Dravitia.ProductData.UGL
{
    /// <summary>
    /// Static entry points that validate input and delegate to UglToAva or AvaToUgl, which do the
    /// actual mapping.
    /// </summary>
    public static class UglConverter
    {
        /// <summary>
        /// Converts an UGL file into an AVA project
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="uglFile"/> is <c>null</c></exception>
        public static Project ConvertToAvaProject(UglFile uglFile)
        {
            if (uglFile == null)
            {
                throw new ArgumentNullException(nameof(uglFile));
            }

            // A fresh converter is created per call, so no state is shared between conversions.
            var uglToAvaConverter = new UglToAva(uglFile);
            var avaProject = uglToAvaConverter.ConvertToAvaProject();

            return avaProject;
        }

        /// <summary>
        /// Converts an AVA project into an UGL file
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="project"/> is <c>null</c></exception>
        /// <exception cref="InvalidOperationException">The project doesn't contain exactly one service specification</exception>
        public static UglFile ConvertToUglFileV4(Project project)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // Both an empty project and one with several service specifications are rejected here
            // before any conversion starts.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new InvalidOperationException("The project must contain exactly one service specification.");
            }

            // The V4 and V5 entry points run identical checks and differ only in which AvaToUgl
            // method produces the file.
            var avaToUglConverter = new AvaToUgl(project);
            var uglFile = avaToUglConverter.ToUglFileV4();

            return uglFile;
        }

        /// <summary>
        /// Converts an AVA project into an UGL file
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="project"/> is <c>null</c></exception>
        /// <exception cref="InvalidOperationException">The project doesn't contain exactly one service specification</exception>
        public static UglFile ConvertToUglFileV5(Project project)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // Same rule as the V4 path: exactly one service specification, otherwise nothing is
            // converted.
            if (project.ServiceSpecifications.Count != 1)
            {
                throw new InvalidOperationException("The project must contain exactly one service specification.");
            }

            var avaToUglConverter = new AvaToUgl(project);
            var uglFile = avaToUglConverter.ToUglFileV5();

            return uglFile;
        }
    }
}
