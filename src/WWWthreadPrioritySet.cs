/*
 * Writes a ThreadPriority value into a WWW's threadPriority property and then outputs the same WWW
 * through WWWOut, so following blocks work on the changed object. A null or non-WWW input instead
 * sets a fixed error text, fires Error and returns, and WWWOut is not written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("threadPriority", "UnityEngine/WWW", ParentName = "WWW Set")]
    [VisualLogicBlockDescription( "Sets threadPriority (ThreadPriority) property of WWW" )]
    public class WWWthreadPrioritySet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// threadPriorityIn must hold a ThreadPriority value. The cast runs only after the WWW
        /// check, so a null value here with a valid WWW throws instead of reaching Error.
        /// </summary>
        public Variable threadPriorityIn;
        public Variable WWWOut;
        [Parameter( VariableType.Output, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In()
        {
            //  Local variables
            UnityEngine.WWW lWWW = WWWIn.Value as UnityEngine.WWW;

            //  Check parameters to make sure they are not null
            if ( lWWW == null )
            {
                errorMessage.Value = (object)"WWW is NULL";
                ActivateTrigger( "Error" );
                
                return;
            }

            //  Set properties
            lWWW.threadPriority = (ThreadPriority)threadPriorityIn.Value;

            //  Copy inputs to outputs
            WWWOut.Value = lWWW;
        
            ActivateTrigger();
        }
    }
}
