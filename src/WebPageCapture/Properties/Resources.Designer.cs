namespace WebPageCapture.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("WebPageCapture.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _112_RightArrowShort_Blue_16x16_72
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("112_RightArrowShort_Blue_16x16_72"); }
        }

        internal static global::System.Drawing.Bitmap _112_LeftArrowShort_Blue_16x16_72
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("112_LeftArrowShort_Blue_16x16_72"); }
        }

        internal static global::System.Drawing.Bitmap FlipVertically_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FlipVertically_16x16"); }
        }

        internal static global::System.Drawing.Bitmap FlipHorizontally_16x16
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FlipHorizontally_16x16"); }
        }

        internal static global::System.Drawing.Bitmap _112_ArrowReturnLeft_Blue_16x16_72
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("112_ArrowReturnLeft_Blue_16x16_72"); }
        }

        internal static global::System.Drawing.Bitmap _109_AllAnnotations_Default_16x16_72
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("109_AllAnnotations_Default_16x16_72"); }
        }
    }
}
