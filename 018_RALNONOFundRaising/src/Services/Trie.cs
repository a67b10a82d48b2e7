using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALNONO.FundRaising.Services
{
    /// <summary>
    /// Prefix tree of words built from TrieNodes. A trie that is not case sensitive keeps and
    /// returns its words in lower case; completions come back in alphabetical order.
    /// </summary>
    public class Trie
    {
        readonly TrieNode _root = new TrieNode('\0');
        readonly bool _caseSensitive;

        public Trie(bool caseSensitive)
        {
            _caseSensitive = caseSensitive;
        }

        public void Add(string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return;
            }

            var node = _root;
            foreach (var c in Normalize(word))
            {
                node = node.AddOrGetNode(c);
            }
            node.EndsWord = true;
        }

        /// <summary>
        /// Every added word that starts with prefix; an empty or null prefix gives every word.
        /// </summary>
        public IList<string> GetCompletionList(string prefix)
        {
            var result = new List<string>();
            var key = Normalize(prefix ?? string.Empty);
            var node = _root;

            foreach (var c in key)
            {
                node = node.GetChildNode(c);
                if (node == null)
                {
                    return result;
                }
            }

            Collect(node, new StringBuilder(key), result);
            return result;
        }

        static void Collect(TrieNode node, StringBuilder word, List<string> result)
        {
            if (node.EndsWord)
            {
                result.Add(word.ToString());
            }
            if (node.Children == null)
            {
                return;
            }
            foreach (var child in node.Children.Values.OrderBy(n => n.Character))
            {
                word.Append(child.Character);
                Collect(child, word, result);
                word.Length--;
            }
        }

        string Normalize(string value) => _caseSensitive ? value : value.ToLowerInvariant();
    }
}
