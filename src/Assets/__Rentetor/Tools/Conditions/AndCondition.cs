/*
 * Combines two condition assets with a logical and, so condition trees can be built from
 * serialized references between assets.
 */
using UnityEngine;

namespace Rentetor.Tools.Condition
{
    [CreateTypeConditionMenu(foldoutName = "And", menuName = "Operation/And")]
    public class AndCondition : Condition
    {
        [SerializeField] private Condition _condition1;
        [SerializeField] private Condition _condition2;
        
        public Condition Condition1
        {
            get => _condition1;
            set => _condition1 = value;
        }
        
        public Condition Condition2
        {
            get => _condition2;
            set => _condition2 = value;
        }

        public override bool Evaluate()
        {
            // A null reference makes its side false instead of throwing, and the second condition
            // is evaluated only when the first returns true.
            return Condition1?.Evaluate() == true && Condition2?.Evaluate() == true;
        }
    }
}
