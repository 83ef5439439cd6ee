/*
 * Inverts the result of one referenced condition asset.
 */
using UnityEngine;

namespace Rentetor.Tools.Condition
{
    [CreateTypeConditionMenu(foldoutName = "Not", menuName = "Operation/Not")]
    public class NotCondition : Condition
    {
        [SerializeField] private Condition _condition;
        
        public Condition Condition
        {
            get => _condition;
            set => _condition = value;
        }

        public override bool Evaluate()
        {
            // A missing condition counts as not true, so a null reference makes this return true
            // rather than throw.
            return Condition?.Evaluate() != true;
        }
    }
}
