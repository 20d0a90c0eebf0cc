/*
 * Lists card sources, with All kept apart from the five named ones.
 */
namespace DominionBase.Cards {
    public enum CardSource {
        All,
        Base, Intrigue, Seaside, Alchemy, Prosperity
    }
}
