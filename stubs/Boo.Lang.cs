// Stand-in for the Boo runtime (Boo.Lang), which no registry serves: only the members that the
// Boo-generated enumerators in src/ call.
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    public abstract class GenericGenerator<T> : IEnumerable<T>
    {
        public abstract IEnumerator<T> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;
        protected T _current;

        public T Current => _current;

        object IEnumerator.Current => _current;

        public abstract bool MoveNext();

        public void Reset() => _state = 0;

        public void Dispose() { }

        // Keeps value as Current and moves to state; the generator goes on.
        protected bool Yield(int state, T value)
        {
            _state = state;
            _current = value;
            return true;
        }

        // Moves to state with a default Current; the caller returns false to end.
        protected bool YieldDefault(int state)
        {
            _state = state;
            _current = default;
            return true;
        }
    }
}
