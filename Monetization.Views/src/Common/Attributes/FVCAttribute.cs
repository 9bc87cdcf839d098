using System;

namespace Common.Attributes
{
    /// <summary>
    /// Marks a class as belonging to the FVC application.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FVCAttribute : Attribute
    {
    }
}
