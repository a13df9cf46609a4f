namespace WorkData.EntityBase;

/// <summary>
/// 配置类型（ConfigTable.ConfigType）
/// </summary>
public enum ConfigType
{
}

/// <summary>
/// 配置分类（ConfigTable.ConfigClass）
/// </summary>
public enum ConfigClass
{
}
