/*
 * Represents one node of a character trie, holding its character, a child map keyed by the next
 * character, and an EndsWord flag marking where a word ends. Callers insert a word by chaining
 * AddOrGetNode from the root and look one up by chaining GetChildNode, checking EndsWord on the
 * last node.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Services
{
    public class TrieNode
    {
        protected char _character;
        protected IDictionary<char, TrieNode> _children;

        public bool EndsWord { get; set; }

        public TrieNode(char c)
        {
            _character = c;
            EndsWord = false;
        }

        public char Character
        {
            get { return _character; }
        }

        public IDictionary<char, TrieNode> Children
        {
            get { return _children; }
        }

        public TrieNode AddOrGetNode(char c)
        {
            // Children stays null until the first child is added, so a leaf has no dictionary.
            if (_children == null)
            {
                _children = new Dictionary<char, TrieNode>();
            }
            if (!_children.TryGetValue(c, out var trieNode))
            {
                trieNode = new TrieNode(c);
                _children.Add(c, trieNode);
            }
            return trieNode;
        }

        public TrieNode GetChildNode(char c)
        {
            // Returns null both for a leaf and for a character with no child.
            if (_children is null || !_children.TryGetValue(c, out var trieNode))
            {
                trieNode = null;
            }
            return trieNode;
        }

        /// <summary>
        /// Equality and hashing use only the character, so nodes in different branches with the
        /// same character count as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return _character.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            var node = obj as TrieNode;
            if (node == null)
            {
                return false;
            }

            return Character == node.Character;
        }

        public override string ToString()
        {
            return base.ToString() + "(" + Character + ")";
        }
    }
}
