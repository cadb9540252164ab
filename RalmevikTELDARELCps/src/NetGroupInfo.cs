/*
 * Holds a network group's byte index and display name; the parameterless constructor leaves Index
 * 0 and GroupName null.
 */
namespace Ralmevik.TELDAREL.Cps
{
    public class NetGroupInfo
    {
        #region 公共属性
        public byte Index { get; set; }

        public string GroupName { get; set; }
        #endregion

        #region 构造函数
        public NetGroupInfo()
        {

        }

        public NetGroupInfo(byte index, string name)
        {
            Index = index;
            GroupName = name;
        }
        #endregion
    }
}
