/*
 * A list of CardsSettings looked up by Name, with dictionary-style access and a deep copy made by
 * a binary serialization round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace DominionBase.Cards;

[Serializable]
public class CardsSettingsCollection : List<CardsSettings>
{
    public bool ContainsKey(string cardName)
    {
        return Exists(cs => cs.Name == cardName);
    }

    public CardsSettings this[string cardName]
    {
        get => Find(cs => cs.Name == cardName);
        // Replacing removes the first entry with that name and appends value at the end, so the
        // list order changes.
        set
        {
            var cardSettings = this.FirstOrDefault(cs => cs.Name == cardName);

            if (cardSettings != null)
                Remove(cardSettings);

            Add(value);
        }
    }

    public bool Remove(string cardName)
    {
        if (!ContainsKey(cardName))
            return false;

        // Removes the first match only; duplicates added through Add remain.
        Remove(this.First(cs => cs.Name == cardName));
        return true;
    }

    public CardsSettingsCollection DeepClone()
    {
        using var ms = new MemoryStream();
        var bf = new BinaryFormatter();

        bf.Serialize(ms, this);
        ms.Position = 0;
        return (CardsSettingsCollection)bf.Deserialize(ms);
    }
}
