using System.Collections.Generic;
namespace PABCSystem
{
    /// <summary>
    /// A set of T; a set never built is empty, and op_Assign copies the members into new storage.
    /// </summary>
    public struct NewSet<T>
    {
        private HashSet<T> items;
        public NewSet(params T[] items)
        {
            this.items = new HashSet<T>(items);
        }
        public void ar()
        {
            items = new HashSet<T>();
        }
        public static void op_Assign(ref NewSet<T> target, NewSet<T> source)
        {
            target.items.Clear();
            if (source.items != null)
            {
                target.items.UnionWith(source.items);
            }
        }
        public static bool @in(T x, NewSet<T> s)
        {
            return s.items != null && s.items.Contains(x);
        }
    }
}
