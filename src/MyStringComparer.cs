using System.Collections;

namespace TxtTools
{
    /// <summary>
    /// 按字符串比较两行，用于排序和去重
    /// </summary>
    public class MyStringComparer : IComparer
    {
        /// <summary>
        /// 逐字符比较，相等的行一定排在一起
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            return string.CompareOrdinal((string)x, (string)y);
        }
    }
}
