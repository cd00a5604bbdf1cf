using C1.Win.C1FlexGrid;
using ZnCommon.ZnClass;

namespace ZnCommon.C1Grid
{
    /// <summary>The grid set-up under its older name; MyC1GridClass holds it.</summary>
    public static class C1GridSet
    {
        /// <summary>Standard look of a list grid, showing the data if given (see MyC1GridClass.C1GridCs).</summary>
        public static void C1GridCs(C1FlexGrid grid, object data = null)
        {
            grid.C1GridCs(data);
        }
    }
}
