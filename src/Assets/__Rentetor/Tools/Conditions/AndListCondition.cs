/*
 * Evaluates a serialized list of condition assets as one logical and, stopping at the first one
 * that returns false.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Rentetor.Tools.Condition
{
    [CreateTypeConditionMenu(foldoutName = "Ands", menuName = "Operation/And List")]
    public class AndListCondition : Condition
    {
        [SerializeField] private List<Condition> _conditions;

        public List<Condition> Conditions
        {
            get => _conditions;
            set => _conditions = value;
        }

        public override bool Evaluate()
        {
            foreach (var condition in Conditions)
            {
                // A null entry yields null here, which does not equal false, so it is skipped; an
                // empty list therefore returns true.
                if (condition?.Evaluate() == false)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
