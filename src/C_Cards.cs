/*
 * Card collection: owned cards, cards in the market, a count limit and the next instance ID.
 */
using System.Collections.Generic;

/// <summary>
/// The player's cards.
/// </summary>
public class C_Cards
{
    public int NextCardInstanceID;
    public int BestCardId;
    public int CardNumLimit;
    public List<C_Card> Cards = new List<C_Card>();
    public List<C_Card> CardsInMarket = new List<C_Card>();
}
