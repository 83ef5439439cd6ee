/*
 * A leaf condition whose result is its serialized bool value, so a constant true or false can sit
 * anywhere in a condition tree.
 */
using UnityEngine;

namespace Rentetor.Tools.Condition
{
    [CreateTypeConditionMenu(foldoutName = "Bool", menuName = "Bool")]
    public class BoolCondition : Condition
    {
        [SerializeField] private bool _value;
        
        public bool Value
        {
            get => _value;
            set => _value = value;
        }

        public override bool Evaluate()
        {
            return Value;
        }
    }
}
