using System;
using System.Collections.Generic;

namespace DataBaseControlers
{
    /// <summary>
    /// An equality comparer made from a lambda, for Distinct, Except, Union and Contains over lists
    /// in memory. Every item gets the same hash code, so each pair is decided by the lambda alone
    /// (callers compare different fields of the two sides, e.g. OldRadif with NewRadif).
    /// </summary>
    public class LambdaComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> lambdaComparer;

        public LambdaComparer(Func<T, T, bool> lambdaComparer)
        {
            this.lambdaComparer = lambdaComparer;
        }

        public bool Equals(T x, T y)
        {
            return lambdaComparer(x, y);
        }

        public int GetHashCode(T obj)
        {
            return 0;
        }
    }
}
