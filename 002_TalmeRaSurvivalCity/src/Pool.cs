/*
 * Reuses instances of T through a stack. Get pops the most recently returned instance, or creates
 * a new one when the stack is empty. Return pushes without any check, so an instance returned
 * twice is handed out twice.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity {
    public class Pool<T> where T : new() {

        private Stack<T> reusables = new Stack<T>();

        public Pool() { }


        public Pool(int initialCount) {
            for (var i=0; i < initialCount; i++) {
                reusables.Push(new T());
            }
        }

        public T Get() {
            if (reusables.Count == 0) {
                return new T();
            } else {
                return reusables.Pop();
            }
        }

        public void Return(T t) {
            reusables.Push(t);
        }

    }
}
