using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Hands out reused instances in order and takes them all back at once through Reset, so steady
    /// use allocates nothing.
    /// </summary>
    public class ResettablePool<T> where T : IClearable, new()
    {
        private List<T> elements = new List<T>();
        /// <summary>
        /// -1 means nothing has been handed out since the last Reset.
        /// </summary>
        private int currentIndex = -1;

        public ResettablePool()
        {
        }

        /// <summary>
        /// This method can be used to decrease the initial creation overhead when the amount of needed elements is known before hand.
        /// </summary>
        public ResettablePool(int initialCount)
        {
            // Builds the elements up front; for example, initialCount 3 lets three Get calls run
            // without creating new instances.
            for (int i = 0; i < initialCount; i++)
            {
                elements.Add(new T());
            }
        }

        public T Get()
        {
            currentIndex++;

            // The pool grows by one element when every existing one is in use; for example, a
            // fourth Get on a pool of three adds a fourth element.
            if (currentIndex > elements.Count - 1)
            {
                elements.Add(new T());
            }

            return elements[currentIndex];
        }

        public void Reset()
        {
            // Everything handed out before Reset is given out again afterwards, so callers must
            // not keep references past Reset.
            currentIndex = -1;

            foreach (T element in elements)
            {
                // Every element is cleared, including ones not handed out since the last Reset.
                element.Clear();
            }
        }
    }
}
