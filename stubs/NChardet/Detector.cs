// Replacement for NChardet's Detector, with the members spite calls. The detection itself is
// done by Ude.NetStandard's CharsetDetector.
namespace NChardet
{
    /// <summary>
    /// 编码识别器
    /// </summary>
    public class Detector
    {
        ICharsetDetectionObserver observer;
        Ude.CharsetDetector detector = new Ude.CharsetDetector();

        /// <summary>
        /// 设置接收结果的对象
        /// </summary>
        /// <param name="cdo"></param>
        public void Init(ICharsetDetectionObserver cdo)
        {
            observer = cdo;
        }
        /// <summary>
        /// 前len个字节是否全部小于0x80
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public bool isAscii(byte[] buf, int len)
        {
            for (int i = 0; i < len; i++)
            {
                if (buf[i] >= 0x80)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 送入要识别的字节
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="len"></param>
        /// <param name="last">不用</param>
        public void DoIt(byte[] buf, int len, bool last)
        {
            detector.Feed(buf, 0, len);
        }
        /// <summary>
        /// 结束识别，有结果时通知observer
        /// </summary>
        public void Done()
        {
            detector.DataEnd();
            if (detector.Charset != null && observer != null)
                observer.Notify(detector.Charset);
        }
    }
}
