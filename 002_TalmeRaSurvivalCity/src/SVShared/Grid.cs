namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// A fixed-size two-dimensional array of cells, addressed by (x, y) from (0, 0) to Size - 1.
    /// </summary>
    public class Grid<T>
    {
        private readonly T[,] elements;

        public Grid(Int2 size)
        {
            Size = size;
            elements = new T[size.x, size.y];
        }

        public Int2 Size { get; private set; }

        /// <summary>
        /// False for a position outside the grid.
        /// </summary>
        public bool HasElementAt(Int2 position)
        {
            return position.x >= 0 && position.y >= 0 && position.x < Size.x && position.y < Size.y;
        }

        public T GetelementAt(Int2 position)
        {
            return elements[position.x, position.y];
        }

        public T GetelementAt(int x, int y)
        {
            return elements[x, y];
        }

        public void SetElementAt(T element, int x, int y)
        {
            elements[x, y] = element;
        }
    }
}
