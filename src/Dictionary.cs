/*
 * The game's word list. The constructor reads words.txt in the program's folder, one word a line,
 * keeps the words of three letters up to the given length made only of a to z, and adds each to a
 * WordEngine in upper case. FindPossibleWords lists, as WordItems, every kept word that can be
 * spelled from a set of letters; FindWord finds one of them until MarkWordAsUsed marks it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnJumble2
{
    public class Dictionary
    {
        private WordEngine m_WordEngine = new WordEngine();
        private List<string> m_Words = new List<string>();
        private HashSet<string> m_WordSet = new HashSet<string>();
        private HashSet<string> m_DrawnWords = new HashSet<string>();
        private List<WordItem> m_PossibleWords = new List<WordItem>();
        private Random m_Random = new Random();

        public Dictionary(int maxLength)
        {
            string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            string wordFile = Path.Combine(Path.GetDirectoryName(new Uri(codeBase).LocalPath), "words.txt");

            foreach (string line in File.ReadAllLines(wordFile))
            {
                string word = line.Trim();
                if (word.Length >= 3 && word.Length <= maxLength && IsLowerCaseWord(word) && m_WordSet.Add(word))
                {
                    m_Words.Add(word);
                    m_WordEngine.addWord(word.ToUpper());
                }
            }
        }

        private static bool IsLowerCaseWord(string word)
        {
            foreach (char c in word)
            {
                if (c < 'a' || c > 'z')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A random word of the given length. Unless allowDrawnWord is set, a word drawn before in
        /// this run is not drawn again; unless allowRepeatedLetters is set, every letter of the
        /// word is different.
        /// </summary>
        public string GetRandomWord(int length, bool allowDrawnWord, bool allowRepeatedLetters)
        {
            List<string> candidates = new List<string>();
            foreach (string word in m_Words)
            {
                if (word.Length == length &&
                    (allowDrawnWord || !m_DrawnWords.Contains(word)) &&
                    (allowRepeatedLetters || new HashSet<char>(word).Count == length))
                {
                    candidates.Add(word);
                }
            }

            string randomWord = candidates[m_Random.Next(candidates.Count)];
            m_DrawnWords.Add(randomWord);
            return randomWord;
        }

        public string ScrambleWord(string word)
        {
            char[] letters = word.ToCharArray();
            for (int i = letters.Length - 1; i > 0; i--)
            {
                int j = m_Random.Next(i + 1);
                char c = letters[i];
                letters[i] = letters[j];
                letters[j] = c;
            }
            return new string(letters);
        }

        /// <summary>
        /// Finds every kept word that the letters spell, each letter used at most once, and
        /// returns how many there are.
        /// </summary>
        public int FindPossibleWords(string letters)
        {
            m_PossibleWords.Clear();
            AddWordsStartingWith("", letters, new bool[letters.Length], new HashSet<string>());
            return m_PossibleWords.Count;
        }

        // Builds the letter orders depth first; an order that no kept word starts with is dropped
        // with every order that would extend it.
        private void AddWordsStartingWith(string prefix, string letters, bool[] used, HashSet<string> found)
        {
            for (int i = 0; i < letters.Length; i++)
            {
                if (used[i])
                    continue;

                string word = prefix + letters[i];
                if (!m_WordEngine.checkWord(word.ToUpper()))
                    continue;

                if (m_WordSet.Contains(word) && found.Add(word))
                    m_PossibleWords.Add(new WordItem(word));

                used[i] = true;
                AddWordsStartingWith(word, letters, used, found);
                used[i] = false;
            }
        }

        public int CountPossibleWordsLetters()
        {
            int count = 0;
            foreach (WordItem item in m_PossibleWords)
            {
                count += item.Text.Length;
            }
            return count;
        }

        /// <summary>
        /// The word's index among the possible words, or -1 when it is not one of them or is used.
        /// </summary>
        public int FindWord(string word)
        {
            for (int i = 0; i < m_PossibleWords.Count; i++)
            {
                WordItem item = m_PossibleWords[i];
                if (item.Text == word && !item.Used)
                    return i;
            }
            return -1;
        }

        public void MarkWordAsUsed(int index)
        {
            m_PossibleWords[index].Used = true;
        }
    }
}
