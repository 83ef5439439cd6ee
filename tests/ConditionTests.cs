/*
 * Tests the condition types: factory helpers build each node kind with its operands set, and each
 * test evaluates a tree, including how And, Or, Not and AndList treat a null operand. A reflection
 * test checks that every Condition subclass has its own non-null menu name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using Rentetor.Tools;
using Rentetor.Tools.Condition;
using UnityEngine;

public class ConditionTests
{
    /// <summary>
    /// Runs the setter on the new instance before returning it, so each helper builds a node and
    /// fills its operands in one expression.
    /// </summary>
    static T Make<T>(System.Action<T> set) where T : Condition
    {
        var condition = ScriptableObject.CreateInstance<T>();
        set(condition);
        return condition;
    }

    static BoolCondition Bool(bool value) => Make<BoolCondition>(c => c.Value = value);
    static NotCondition Not(Condition a) => Make<NotCondition>(c => c.Condition = a);
    static AndCondition And(Condition a, Condition b) => Make<AndCondition>(c => { c.Condition1 = a; c.Condition2 = b; });
    static OrCondition Or(Condition a, Condition b) => Make<OrCondition>(c => { c.Condition1 = a; c.Condition2 = b; });
    static AndListCondition AndList(params Condition[] list) => Make<AndListCondition>(c => c.Conditions = new List<Condition>(list));

    [Test]
    public void BoolEvaluatesToItsValue()
    {
        Assert.That(Bool(true).Evaluate(), Is.True);
        Assert.That(Bool(false).Evaluate(), Is.False);
    }

    [Test]
    public void AndNeedsBothOperandsSetAndTrue()
    {
        Assert.That(And(Bool(true), Bool(true)).Evaluate(), Is.True);
        Assert.That(And(Bool(true), Bool(false)).Evaluate(), Is.False);
        Assert.That(And(Bool(true), null).Evaluate(), Is.False);
    }

    [Test]
    public void OrNeedsEitherOperandSetAndTrue()
    {
        Assert.That(Or(Bool(false), Bool(true)).Evaluate(), Is.True);
        Assert.That(Or(Bool(true), null).Evaluate(), Is.True);
        Assert.That(Or(Bool(false), null).Evaluate(), Is.False);
    }

    [Test]
    public void NotInvertsAndIsTrueWithNoOperand()
    {
        Assert.That(Not(Bool(true)).Evaluate(), Is.False);
        Assert.That(Not(Bool(false)).Evaluate(), Is.True);
        Assert.That(Not(null).Evaluate(), Is.True);
    }

    [Test]
    public void AndListFailsOnAFalseEntryAndSkipsNulls()
    {
        Assert.That(AndList(Bool(true), null, Bool(true)).Evaluate(), Is.True);
        Assert.That(AndList(Bool(true), null, Bool(false)).Evaluate(), Is.False);
    }

    [Test]
    public void TreeEvaluatesThroughEveryLevel()
    {
        var locked = Bool(true);
        // With locked true, And is true, Not gives false and Or(false, false) is false, so the
        // one-entry AndList is false; clearing locked flips every level.
        var tree = AndList(Or(Bool(false), Not(And(Bool(true), locked))));
        Assert.That(tree.Evaluate(), Is.False);
        locked.Value = false;
        Assert.That(tree.Evaluate(), Is.True);
    }

    [Test]
    public void EveryConditionTypeHasItsOwnMenuEntry()
    {
        // Types lacking the attribute give null through ?., which None.Null rejects.
        var menus = typeof(Condition).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Condition)))
            .Select(t => t.GetCustomAttribute<CreateTypeConditionMenuAttribute>()?.menuName)
            .ToList();
        // Five matches the kinds built above; a new subclass needs a unique menu name and a higher
        // count here.
        Assert.That(menus, Has.Count.EqualTo(5).And.Unique.And.None.Null);
    }
}
