using System.Windows.Forms;

namespace IPCCommon
{
    /// <summary>
    /// 功能模块基类：模块提供界面（UI）、所在区位置（ModuleType），并执行外部下达的命令（ExcuteOrder）
    /// </summary>
    public abstract class IModule
    {
        /// <summary>
        /// 模块界面，由 UI 首次读取时创建
        /// </summary>
        protected Control _ui;

        /// <summary>
        /// 模块界面
        /// </summary>
        public abstract Control UI { get; }

        /// <summary>
        /// 模块类型（所在区位置）
        /// </summary>
        public abstract ModuleType ModuleType { get; }

        /// <summary>
        /// 执行命令；不处理命令的模块不必重写
        /// </summary>
        public virtual void ExcuteOrder(ModuleOrder order, object arg)
        {
        }
    }

    /// <summary>
    /// 模块类型
    /// </summary>
    public enum ModuleType
    {
        /// <summary>本地资源</summary>
        eLocalRes,
        /// <summary>录像回放与下载</summary>
        eReplay,
        /// <summary>右上客户区</summary>
        RightTopClient
    }

    /// <summary>
    /// 模块命令
    /// </summary>
    public enum ModuleOrder
    {
        /// <summary>更新设备配置（arg: object[4] {headXml, headType, bodyXml, bodyType}）</summary>
        YPZKUpdateConfig,
        /// <summary>在组中添加摄像机（arg: IPCGroup）</summary>
        SBYHTJSB,
        /// <summary>添加或编辑组（arg: object[2] {IPCGroup, bool isNew}）</summary>
        SBYHBJZ
    }
}
