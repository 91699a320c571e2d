// Stand-in for the outside library Bravizo.Kernel, which no registry serves: only the member that
// DockContentEditor calls.
using System.Data;

namespace Bravizo.Kernel
{
    public class ContentState
    {
        /// <summary>
        /// The state of the record an editor shows; a new one is Unchanged.
        /// </summary>
        public DataRowState RecordState { get; set; } = DataRowState.Unchanged;
    }
}
