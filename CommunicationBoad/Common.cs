/*
 * Packs three color channel bytes into one unsigned integer, with red in the lowest byte.
 */
namespace CommunicationBoad
{
    public abstract class Common
    {
        #region 共用類別

        /// <summary>
        /// 變更圖形色彩
        /// </summary>
        public static uint RGB(byte red, byte green, byte blue)
        {
            // Red fills bits 0-7, green 8-15, blue 16-23; e.g. RGB(1,2,3) gives 0x030201.
            return (uint)(blue << 16 | green << 8 | red);
        }
 

        #endregion 
    }
}
