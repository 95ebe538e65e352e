/*
 * One tree node with 26 child slots, one per letter A to Z, each null until SetWordNode fills it.
 */
using System;

namespace UnJumble2
{
    public class WordNode
    {
        private WordNode[] wordNodesArray = new WordNode[26];

        //Initialize all the array locations with null.

        public WordNode( )
        {
            for(int i=0;i<26;i++)
            {
                wordNodesArray.SetValue(null , i);
            }
        }

        //Gets The WordNode.
        public WordNode GetWordNode( int index )
        {
            return(wordNodesArray[index]);
        }

        //Creates a new WordNode at the given index.
        public void SetWordNode( int index )
        {
            // Always puts a new empty node in the slot, dropping any subtree already there; an
            // index outside 0–25 throws.
            WordNode node = new WordNode();
            wordNodesArray.SetValue(node , index);
        }
    }
}
