/*
 * A static table holding one cached Type object per base-set card class, so other code can compare
 * or look up these types without repeating typeof.
 */
using System;

namespace DominionBase.Cards.Base
{
  /// <summary>
  /// Each field is readonly and holds the Type of one base-set card class.
  /// </summary>
  public static class TypeClass
  {
    public static readonly Type Adventurer = typeof(Adventurer);
    public static readonly Type Bureaucrat = typeof(Bureaucrat);
    public static readonly Type Cellar = typeof(Cellar);
    public static readonly Type Chancellor = typeof(Chancellor);
    public static readonly Type Chapel = typeof(Chapel);
    public static readonly Type CouncilRoom = typeof(CouncilRoom);
    public static readonly Type Feast = typeof(Feast);
    public static readonly Type Festival = typeof(Festival);
    public static readonly Type Gardens = typeof(Gardens);
    public static readonly Type Laboratory = typeof(Laboratory);
    public static readonly Type Library = typeof(Library);
    public static readonly Type Market = typeof(Market);
    public static readonly Type Militia = typeof(Militia);
    public static readonly Type Mine = typeof(Mine);
    public static readonly Type Moat = typeof(Moat);
    public static readonly Type Moneylender = typeof(Moneylender);
    public static readonly Type Remodel = typeof(Remodel);
    public static readonly Type Smithy = typeof(Smithy);
    public static readonly Type Spy = typeof(Spy);
    public static readonly Type Thief = typeof(Thief);
    public static readonly Type ThroneRoom = typeof(ThroneRoom);
    public static readonly Type Village = typeof(Village);
    public static readonly Type Witch = typeof(Witch);
    public static readonly Type Woodcutter = typeof(Woodcutter);
    public static readonly Type Workshop = typeof(Workshop);
  }
}
