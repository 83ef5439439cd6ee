/*
 * Declares evaluation contracts that take zero, one or two arguments; the abstract
 * ScriptableObject base implements only the argumentless one, so each condition here is an asset
 * that others can reference.
 */
using UnityEngine;

namespace Rentetor.Tools.Condition
{
    public interface ICondition
    {
        public bool Evaluate();
    }
    
    public interface ICondition<in T>
    {
        public bool Evaluate(T arg);
    }
    
    public interface ICondition<in T1, in T2>
    {
        public bool Evaluate(T1 arg1, T2 arg2);
    }

    public abstract class Condition : ScriptableObject, ICondition
    {
        public abstract bool Evaluate();
    }
}
