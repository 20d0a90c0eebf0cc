/*
 * Buy rules pair a card type with conditions that must all hold before that card is bought. Each
 * condition reads two operands and an operator from XML, evaluates both operands against the
 * player, and compares their values as decimals. Evaluate also stores its outcome in Value, which
 * IsTrue reads later, so a condition keeps the result of its most recent evaluation between calls.
 * The ToString overrides render a rule as the card name followed by its conditions joined with
 * "and", and the debugger displays use that text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml;

namespace DominionBase.Players.AI.Bots
{
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class BotRule
    {
        public Type Buyable { get; set; }
        public BotRuleConditionCollection Conditions { get; set; }

        public BotRule()
        {
            Conditions = new BotRuleConditionCollection();
        }

        /// <summary>
        /// True only when some offered pile's top card has the rule's type and every condition
        /// evaluates to true; a rule with no conditions is allowed whenever its card is offered.
        /// </summary>
        public bool BuyAllowed(IGame game, IPlayer player, List<IBuyable> buyables)
        {
            return buyables.Any(b => b.TopCard.Type == Buyable)
                   && Conditions.All(c => (c.Evaluate(player) as bool?) == true);
        }

        /// <summary>
        /// Evaluation is lazy: All pulls each condition through the Select, which runs Evaluate,
        /// then checks IsTrue, so evaluation stops at the first false condition. An empty list
        /// gives true.
        /// </summary>
        internal bool WantsToBuyOrGainNow(IPlayer player)
        {
            return Conditions.Select(condition => new { condition, evaluation = condition.Evaluate(player) })
                .Select(a => a.condition)
                .All(condition => condition.IsTrue);
        }

        public override string ToString()
        {
            string result = Buyable.Name ?? "";
            if (Conditions.Any())
                result = $"{result} -- {Conditions}";
            return result;
        }

        public string DebuggerDisplay => "{" + ToString() + "}";
    }

    public class BotRuleCollection : List<BotRule>
    {
    }


    public class BotRuleCondition
    {
        public BotRuleConditionOperand LeftOperand { get; set; }
        public BotRuleConditionOperator Operator { get; set; }
        public BotRuleConditionOperand RightOperand { get; set; }
        /// <summary>
        /// Result of the last Evaluate call; null until the first evaluation.
        /// </summary>
        public object Value { get; private set; }


        public BotRuleCondition()
        {
            this.Value = null;
        }

        public BotRuleCondition(XmlNode node)
        {
            // A node without attributes leaves the operands and operator unset.
            if (node?.Attributes == null)
                return;
            LeftOperand = new BotRuleConditionOperand(node.SelectSingleNode("left"), null);
            var operatorNode = node.SelectSingleNode("operator");
            // Only the right operand receives the extra_operation node.
            RightOperand = new BotRuleConditionOperand(node.SelectSingleNode("right"),
                node.SelectSingleNode("extra_operation"));


            // Maps XML operator names to the enum; no name maps to NotEqualTo, and any
            // unrecognised name throws.
            switch (operatorNode.Attributes["type"].Value)
            {
                case "equalTo":
                    Operator = BotRuleConditionOperator.EqualsTo;
                    break;
                case "smallerThan":
                    Operator = BotRuleConditionOperator.LessThan;
                    break;
                case "smallerOrEqualThan":
                    Operator = BotRuleConditionOperator.LessThanOrEqualTo;
                    break;
                case "greaterThan":
                    Operator = BotRuleConditionOperator.GreaterThan;
                    break;
                case "greaterOrEqualThan":
                    Operator = BotRuleConditionOperator.GreaterThanOrEqualTo;
                    break;
                default:
                    throw new Exception();
            }
        }

        public object Evaluate(IPlayer player)
        {
            LeftOperand.Evaluate(player);
            RightOperand.Evaluate(player);

            // Each operand's Value must be a boxed decimal, since an unboxing cast fails for other
            // numeric types such as int.
            var leftDecimal = (decimal)LeftOperand.Value;
            var rightDecimal = (decimal)RightOperand.Value;

            // Example: left 3, right 5 with LessThan stores true; with GreaterThanOrEqualTo it
            // stores false.
            switch (Operator)
            {
                case BotRuleConditionOperator.EqualsTo:
                    {
                        this.Value = leftDecimal == rightDecimal;
                        break;
                    }
                case BotRuleConditionOperator.NotEqualTo:
                    {
                        this.Value = leftDecimal != rightDecimal;
                        break;
                    }
                case BotRuleConditionOperator.LessThan:
                    {
                        this.Value = leftDecimal < rightDecimal;
                        break;
                    }
                case BotRuleConditionOperator.LessThanOrEqualTo:
                    {
                        this.Value = leftDecimal <= rightDecimal;
                        break;
                    }
                case BotRuleConditionOperator.GreaterThan:
                    {
                        this.Value = leftDecimal > rightDecimal;
                        break;
                    }
                case BotRuleConditionOperator.GreaterThanOrEqualTo:
                    {
                        this.Value = leftDecimal >= rightDecimal;
                        break;
                    }
            }
            return this.Value;
        }

        /// <summary>
        /// False before the first Evaluate, because Value is still null.
        /// </summary>
        public bool IsTrue => (Value as bool?) == true;

        public override string ToString()
        {
            string op;
            switch (Operator)
            {
                case BotRuleConditionOperator.EqualsTo:
                    op = "=";
                    break;
                case BotRuleConditionOperator.NotEqualTo:
                    op = "<>";
                    break;
                case BotRuleConditionOperator.LessThan:
                    op = "<";
                    break;
                case BotRuleConditionOperator.LessThanOrEqualTo:
                    op = "<=";
                    break;
                case BotRuleConditionOperator.GreaterThan:
                    op = ">";
                    break;
                case BotRuleConditionOperator.GreaterThanOrEqualTo:
                    op = ">=";
                    break;
                default:
                    op = "";
                    break;
            }
            // Renders for example "left >= right" using each operand's own text.
            return $"{LeftOperand} {op} {RightOperand}";
        }
    }

    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class BotRuleConditionCollection : List<BotRuleCondition>
    {
        public override string ToString()
        {
            // An empty collection yields an empty string.
            return string.Join(" and ", this.Select(brc => brc.ToString()));
        }

        public string DebuggerDisplay => "{" + ToString() + "}";
    }
}
