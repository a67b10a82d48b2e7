/*
 * Mutable value type holding an integer width and an integer height.
 */
namespace RALNONO.Fundraising.Interface
{
    public struct Size
    {
        /// <summary>
        /// Chaining to this() zero-initialises the struct before the property setters run.
        /// </summary>
        public Size(int width, int height) : this()
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
