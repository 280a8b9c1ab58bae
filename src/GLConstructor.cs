/*
 * Creates a new UnityEngine.GL object each time In fires and places it in result before firing the
 * default trigger. Any exception during construction is caught by the bare catch. That catch
 * discards the exception, sets a fixed errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GL Constructor
    /// </summary>
    [VisualLogicBlockDescription(@"GL Constructor

Output parameters:
 - result (Instance of GL)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GL", ParentName = "GL Create")]
    public class GLConstructor : LogicBlock
    {
        public Variable result;

        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Initializes the data.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            try
            {
                // new runs before the assignment, so result is written only when construction
                // succeeds and keeps its earlier value on the Error path.
                result.Value = new UnityEngine.GL();
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
