/*
 * Stores words as paths in a tree of WordNode objects, one level per letter, and answers whether a
 * sequence of letters exists as a path. addWord walks down from the root and creates any missing
 * child. checkWord walks the same way and stops at the first missing child. Nodes are never marked
 * as ending a word, so checkWord returns true for any stored word and for any prefix of one.
 */
using System.Windows.Forms;

namespace UnJumble2
{
    public class WordEngine
    {
        /// <summary>
        /// Root of the tree; it holds no letter itself, and its 26 slots stand for first letters.
        /// </summary>
        private WordNode headNode;

        //Calls Initialize wordEngine
        public WordEngine( )
        {
            InitializeWordEngine( );
        }

        //Creates the root node.
        private void InitializeWordEngine( )
        {
            headNode = new WordNode( );
        }

        //Traverses the node tree and returns whether the letters were found.
        public bool checkWord( string strInputWord )
        {
            WordNode tempNode = null;
            WordNode currentNode = null;
                for(int strIndex=0;strIndex<strInputWord.Length;strIndex++)
                        {
                        char ch =strInputWord[strIndex];                        
                        // Expects uppercase A to Z: 'C' - 'A' gives 2, so "CAT" follows slots 2, 0
                        // and 19; any other character gives an index outside 0–25 and the lookup
                        // throws.
                        int indexValue = ch - 'A';

                        //We need to treat the Head node seperately.
                        if (strIndex == 0)
                        {
                            currentNode = headNode.GetWordNode(indexValue);
                        }

                        else
                        {
                        currentNode = tempNode.GetWordNode(indexValue);
                        }

                        //We have 'null' value in the node tree. We can return false here.
                        if(currentNode == null)
                        {  
                            return(false) ;
                        }
                        tempNode=currentNode;
                        }
                // Reached when every letter had a child, and at once for an empty string.
                return(true) ;
        }

        //This is used to add a word to our node tree.
        public void addWord( string strWord )
        {
            // Existing children are reused, so adding "CAT" then "CAR" shares the C and A nodes
            // and only adds a node for R.
            WordNode currentNode = headNode;
              for(int strIndex=0;strIndex<strWord.Length;strIndex++){
                   char ch =strWord[strIndex];  
                   int indexValue = ch - 'A';

                   if (currentNode.GetWordNode(indexValue) == null)
                   {
                       currentNode.SetWordNode(indexValue);
                   }    

                   WordNode newNode = currentNode.GetWordNode(indexValue);
                   currentNode = newNode;
              }

        }   
    }
}
