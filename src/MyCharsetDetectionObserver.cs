namespace TxtTools
{
    /// <summary>
    /// 保存NChardet识别出的编码名称
    /// </summary>
    public class MyCharsetDetectionObserver : NChardet.ICharsetDetectionObserver
    {
        /// <summary>
        /// 识别出的编码名称，未识别时为null
        /// </summary>
        public string Charset;

        /// <summary>
        /// 识别结果通知
        /// </summary>
        /// <param name="charset"></param>
        public void Notify(string charset)
        {
            Charset = charset;
        }
    }
}
