namespace MeltaTor.Models
{
    /// <summary>
    /// Added to the aligned position; positive Y moves down, because y starts from the top.
    /// </summary>
    public class Offset
    {
        public Offset(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// In points unit
        /// </summary>
        public double X { get; set; }
        /// <summary>
        /// In points unit
        /// </summary>
        public double Y { get; set; }
    }
}
