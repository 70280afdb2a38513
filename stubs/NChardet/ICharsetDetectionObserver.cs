// Replacement for NChardet's observer interface, with the one member spite calls.
namespace NChardet
{
    /// <summary>
    /// 接收编码识别结果
    /// </summary>
    public interface ICharsetDetectionObserver
    {
        /// <summary>
        /// 识别出编码时调用
        /// </summary>
        /// <param name="charset">编码名称</param>
        void Notify(string charset);
    }
}
