using System.Collections.Generic;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// An execution description (record 41 with its blocks)
    /// </summary>
    public class ExecutionDescription : GAEB90_File_Element
    {
        /// <summary>
        /// The number of the execution description (AUSNR)
        /// </summary>
        public string IDofExecDescription { get; set; }

        /// <summary>
        /// The label (AUSBEZ)
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The blocks of the description
        /// </summary>
        public List<ExecDescriptionBlock> Blocks { get; set; }
    }
}
