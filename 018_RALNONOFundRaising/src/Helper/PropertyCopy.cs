/*
 * Copies property values from a source object to a target object by forwarding to
 * PropertyCopier<TSource, TTarget>. Copy fills an existing target, while PropertyClone returns a
 * new target through PropertyCopy<TTarget>.CopyFrom.
 */
namespace RALNONO.FundRaising.Helper
{
    public static class PropertyCopy
    {
        public static void Copy<TSource, TTarget>(TSource source, TTarget target)
            where TSource : class
            where TTarget : class
        {
            PropertyCopier<TSource, TTarget>.Copy(source, target);
        }

        public static TTarget PropertyClone<TSource,TTarget>(this TSource source)
            where TSource : class
            where TTarget : class, new()
        {
            return PropertyCopy<TTarget>.CopyFrom(source);
        }
    }
    /// <summary>
    /// With the target type fixed on the class, callers name only TTarget, and TSource is inferred
    /// from the argument.
    /// </summary>
    public static class PropertyCopy<TTarget>
        where TTarget : class, new()
    {
        public static TTarget CopyFrom<TSource>(TSource source)
            where TSource: class
        {
            return PropertyCopier<TSource, TTarget>.Copy(source);
        }
    }
}
