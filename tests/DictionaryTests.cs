/*
 * Checks Dictionary against the words.txt found beside the program, so each assertion depends on
 * which words that list holds. The tests cover which words a set of letters yields, the once-only
 * rule of MarkWordAsUsed, the length limit, and the draw rules of GetRandomWord.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnJumble2;
using Xunit;

namespace UnJumble2.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void PossibleWordsAreTheListedWordsTheLettersSpell()
        {
            Dictionary dictionary = new Dictionary(8);
            // From d, g and o the list yields dog and god, two words of three letters, so six
            // letters are counted in all.
            Assert.Equal(2, dictionary.FindPossibleWords("dgo"));
            Assert.Equal(6, dictionary.CountPossibleWordsLetters());
            Assert.True(dictionary.FindWord("dog") >= 0);
            Assert.True(dictionary.FindWord("god") >= 0);

            // Each letter as often as it stands; three letters or more; no names.
            dictionary.FindPossibleWords("loop");
            Assert.True(dictionary.FindWord("polo") >= 0);
            // poll needs two l's where loop has one; lo is under three letters; Polo fails because
            // only lowercase words are kept and FindWord compares exactly.
            Assert.Equal(-1, dictionary.FindWord("poll"));
            Assert.Equal(-1, dictionary.FindWord("lo"));
            Assert.Equal(-1, dictionary.FindWord("Polo"));
        }

        [Fact]
        public void AWordIsFoundOnceThenRefused()
        {
            Dictionary dictionary = new Dictionary(8);
            dictionary.FindPossibleWords("loop");
            int index = dictionary.FindWord("loop");
            dictionary.MarkWordAsUsed(index);
            Assert.Equal(-1, dictionary.FindWord("loop"));
            // Only the entry for loop is marked; pool, spelled from the same letters, stays
            // findable.
            Assert.True(dictionary.FindWord("pool") >= 0);
        }

        [Fact]
        public void WordsLongerThanTheMaximumAreLeftOut()
        {
            // With a maximum of 4, pools is never loaded, though sloop holds its letters.
            Dictionary dictionary = new Dictionary(4);
            dictionary.FindPossibleWords("sloop");
            Assert.True(dictionary.FindWord("pool") >= 0);
            Assert.Equal(-1, dictionary.FindWord("pools"));
        }

        private static List<string> Draw(bool allowDrawnWord, bool allowRepeatedLetters)
        {
            // A new Dictionary for each call, so no earlier draws are remembered.
            Dictionary dictionary = new Dictionary(8);
            List<string> words = new List<string>();
            for (int i = 0; i < 300; i++)
                words.Add(dictionary.GetRandomWord(3, allowDrawnWord, allowRepeatedLetters));
            return words;
        }

        [Fact]
        public void RandomWordsAreNewAndOfDifferentLettersUnlessAllowed()
        {
            // 300 draws among some 660 three-letter words repeat one unless that is prevented.
            List<string> strict = Draw(false, false);
            Assert.Equal(strict.Count, strict.Distinct().Count());
            Assert.All(strict, word => Assert.Equal(3, word.Distinct().Count()));

            List<string> free = Draw(true, true);
            Assert.True(free.Distinct().Count() < free.Count);
            Assert.Contains(free, word => word.Distinct().Count() < 3);
        }
    }
}
