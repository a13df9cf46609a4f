namespace WorkData
{
    /// <summary>
    /// 有唯一标识的实体
    /// </summary>
    public interface IUniqueEntity
    {
    }

    /// <summary>
    /// 有序号的实体
    /// </summary>
    public interface IOrderEntity
    {
    }

    /// <summary>
    /// 有ID的实体
    /// </summary>
    public interface IIdentifierEntity
    {
    }

    /// <summary>
    /// 解释数据实体
    /// </summary>
    public interface IInterpretEntity
    {
    }

    /// <summary>
    /// 含文件内容的实体
    /// </summary>
    public interface IBinaryEntity
    {
    }

    /// <summary>
    /// 岩石属性（散点属性）实体
    /// </summary>
    public interface ILssxEntity
    {
    }
}
