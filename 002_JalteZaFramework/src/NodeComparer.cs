using System;
using System.Collections.Generic;

namespace JalteZa.Framework
{
    /// <summary>
    /// Provides methods for comparing IComparableNode instances. Two nodes are equal if both have the same data, have the same number of subnodes, and all subnodes are equals.
    /// </summary>
    public class NodeComparer
    {
        /// <summary>
        /// Resets cache
        /// </summary>
        public void ResetCache()
        {
            _eq.Clear();
            _neq.Clear();
        }

        /// <summary>
        /// Retrives a list of all nodes considered equal to a node
        /// </summary>
        /// <param name="a">Node to compare</param>
        /// <returns>A list of equal nodes</returns>
        public ICollection<IComparableNode> GetEqualsList(IComparableNode a)
        {
            if (_eq.ContainsKey(a))
                return (_eq[a]).AsReadOnly();
            
            return new IComparableNode[0];
        }

        /// <summary>
        /// Determines if two nodes are equals. Two nodes are equal if both have the same data, have the same number of subnodes, and all subnodes are equals.
        /// </summary>
        /// <param name="a">Node to compare</param>
        /// <param name="b">Node to compare</param>
        /// <returns>true if the nodes are equals, otherwise false</returns>
        public bool Compare(IComparableNode a, IComparableNode b)
        {
            // Reference equality short-circuits everything, including a node compared with itself.
            if (a == b)
                return true;
            if (AreEquals(a, b))
                return true;
            if (AreNotEquals(a, b))
                return false;

            // The pair is provisionally marked equal before the subtrees are checked. A cycle that
            // returns to this pair is then treated as equal instead of recursing forever.
            SetEqual(a, b);
            if (!CheckEquals(a, b))
            {
                // On failure the provisional mark is replaced. Other pairs that were found equal
                // while relying on it stay cached as equal.
                SetNotEqual(a, b);
                return false;
            }
            
            return true;
        }

        private bool AreEquals(IComparableNode a, IComparableNode b)
        {
            if (_eq.ContainsKey(a))
            {
                return _eq[a].Contains(b);
            }
                
            return false;
        }

        private bool AreNotEquals(IComparableNode a, IComparableNode b)
        {
            if (_neq.ContainsKey(a))
            {
                return _neq[a].Contains(b);
            }
                
            return false;
        }

        /// <summary>
        /// Keeps both dictionaries symmetric. Each node gets a list, and a pair lives in at most
        /// one of _eq and _neq.
        /// </summary>
        private void SetEqual(IComparableNode a, IComparableNode b)
        {
            if (!_eq.ContainsKey(a)) _eq.Add(a, new List<IComparableNode>());
            if (!_eq.ContainsKey(b)) _eq.Add(b, new List<IComparableNode>());

            if (AreNotEquals(a, b))
            {
                _neq[a].Remove(b);
                _neq[b].Remove(a);
            }

            if (!AreEquals(a, b))
            {
                _eq[a].Add(b);
                _eq[b].Add(a);
            }
        }

        private void SetNotEqual(IComparableNode a, IComparableNode b)
        {
            if (!_neq.ContainsKey(a)) _neq.Add(a, new List<IComparableNode>());
            if (!_neq.ContainsKey(b)) _neq.Add(b, new List<IComparableNode>());

            if (AreEquals(a, b))
            {
                _eq[a].Remove(b);
                _eq[b].Remove(a);
            }
            if (!AreNotEquals(a, b))
            {
                _neq[a].Add(b);
                _neq[b].Add(a);
            }
        }

        /// <summary>
        /// Children are matched greedily without regard to order: each child of a takes the first
        /// unused equal child of b. For example, children [x, y] against [y', x'] match when x
        /// equals x' and y equals y'.
        /// </summary>
        private bool CheckEquals(IComparableNode a, IComparableNode b)
        {
            if (!a.CompareData(b))
                return false;

            ICollection<IComparableNode> aChilds = a.GetSubNodes();
            ICollection<IComparableNode> bChilds = b.GetSubNodes();

            // Different child counts fail fast, so the later loop only has to show that every
            // child of a has a match.
            if (aChilds.Count != bChilds.Count)
                return false;

            List<IComparableNode> bs = new List<IComparableNode>(bChilds);
            foreach (IComparableNode ac in aChilds)
            {
                IComparableNode eq = null;
                foreach (IComparableNode bc in bs)
                {
                    if (Compare(ac, bc))
                    {
                        eq = bc;
                        break;
                    }
                }

                // Removing the matched child prevents one child of b from matching two children of
                // a.
                if (eq != null)
                    bs.Remove(eq);
                else return false;
            }
          
            return true;
        }

        private Dictionary<IComparableNode, List<IComparableNode>> _eq = new Dictionary<IComparableNode, List<IComparableNode>>();
        private Dictionary<IComparableNode, List<IComparableNode>> _neq = new Dictionary<IComparableNode, List<IComparableNode>>();
    }
}
