/*
 * Tests two CalendarUnit inputs for equality, stores the boolean in result, and then fires either
 * the true trigger or FALSE to match, so a graph can both read the outcome and branch on it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock( "Compare", "UnityEngine/[Enumerations]/CalendarUnit", ParentName = "CalendarUnit Do" )]
    [VisualLogicBlockDescription( "Compares the two CalendarUnit enumerations" )]
    public class CalendarUnitCompareDo : LogicBlock
    {
        /// <summary>
        /// lhs and rhs must each hold a boxed CalendarUnit when In runs, because the casts throw
        /// rather than branch if either is null or holds another type.
        /// </summary>
        public Variable lhs;
        public Variable rhs;

        [Parameter( VariableType.Output, typeof( bool ), Name = "result" )]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "TRUE" );
            RegisterOutputTrigger( "FALSE" );
        }

        /// <summary>
        /// The true branch uses the parameterless ActivateTrigger while FALSE is named, and the
        /// branch is chosen by reading result back after it is set.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            //  Perform compare
            result.Value = ((UnityEngine.CalendarUnit)lhs.Value == (UnityEngine.CalendarUnit)rhs.Value);

            //  Branch based on compare
            if ( (bool)result.Value )
            {
                //  Activate true branch
                ActivateTrigger();
            }
            else
            {
                //  Activate false branch
                ActivateTrigger( "FALSE" );
            }
        }
    }
}
