/*
 * Message carrying a progress maximum and a current position as two plain integers, with no check
 * that one fits within the other.
 */
namespace IxsaLia.DataSync.Common
{
    public class ProgressUpdateMessage
    {
        #region Constructors

        public ProgressUpdateMessage(int Max, int Position)
        {
            this.Max = Max;
            this.Position = Position;
        }

        #endregion

        #region Public Members

        public int Max { get; set; }

        public int Position { get; set; }

        #endregion
    }
}
