using Mapster;

namespace GALREVAN.Framework.Common
{
    public static class AutoMapperUtils
    {
        /// <summary>
        /// Makes a new destination from the source, property by property.
        /// </summary>
        public static TDestination AutoMap<TSource, TDestination>(this TSource source)
        {
            return source.Adapt<TSource, TDestination>();
        }
    }
}
