/*
 * Reads the threadPriority property from a WWW input into threadpriorityOut and fires the success
 * trigger. A null or non-WWW input instead sets a fixed error text and fires Error, and
 * threadpriorityOut is not written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription( "Return threadPriority (ThreadPriority) property of WWW" )]
    [VisualLogicBlock("threadPriority", "UnityEngine/WWW", ParentName = "WWW Get")]
    public class WWWthreadPriorityGet : LogicBlock
    {
        public Variable WWWIn;
        /// <summary>
        /// threadpriorityOut holds a boxed ThreadPriority value, which is the type
        /// WWWthreadPrioritySet casts its input to.
        /// </summary>
        public Variable threadpriorityOut;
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

            //  Get properties
            threadpriorityOut.Value = lWWW.threadPriority;
        
            ActivateTrigger();
        }
    }
}
