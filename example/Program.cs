/*
 * Prints the create-menu entry declared by each condition type, then builds a small condition tree
 * from shared instances and evaluates it twice, changing one leaf in between. Since hasKey feeds
 * both canPass and safe, and the tree keeps references, a changed Value shows up at the next
 * Evaluate with no rebuilding.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Rentetor.Tools;
using Rentetor.Tools.Condition;
using UnityEngine;

// The editor's part: the create menu that the attributes declare.
foreach (var type in typeof(Condition).Assembly.GetTypes())
{
    // Types without the attribute give null and are skipped; names are left-aligned in 20- and
    // 6-character columns.
    var menu = type.GetCustomAttribute<CreateTypeConditionMenuAttribute>();
    if (menu != null)
        Console.WriteLine($"menu {menu.menuName,-20} {menu.foldoutName,-6} {type.Name}");
}

// The game's part: canEnter = [ not doorLocked or hasKey, hasKey and not isNight ].
var hasKey = ScriptableObject.CreateInstance<BoolCondition>();
hasKey.Value = true;
var doorLocked = ScriptableObject.CreateInstance<BoolCondition>();
doorLocked.Value = true;
var isNight = ScriptableObject.CreateInstance<BoolCondition>();

var doorOpen = ScriptableObject.CreateInstance<NotCondition>();
doorOpen.Condition = doorLocked;
var canPass = ScriptableObject.CreateInstance<OrCondition>();
canPass.Condition1 = doorOpen;
canPass.Condition2 = hasKey;
var isDay = ScriptableObject.CreateInstance<NotCondition>();
isDay.Condition = isNight;
var safe = ScriptableObject.CreateInstance<AndCondition>();
safe.Condition1 = hasKey;
safe.Condition2 = isDay;
var canEnter = ScriptableObject.CreateInstance<AndListCondition>();
canEnter.Conditions = new List<Condition> { canPass, safe };

Console.WriteLine($"doorLocked={doorLocked.Value} hasKey={hasKey.Value} isNight={isNight.Value}: canEnter={canEnter.Evaluate()}");
// This makes isDay false, so safe and canEnter fail.
isNight.Value = true;
Console.WriteLine($"isNight={isNight.Value}: canEnter={canEnter.Evaluate()}");
