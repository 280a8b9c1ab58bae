/*
 * Writes the unit-length version of a Vector4 to normalizedOut on each entry, then fires the
 * default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return normalized (Vector4) property of Vector4")]
    [VisualLogicBlock("normalized", "Math/Vector4", ParentName = "Vector4 Get")]
    public class Vector4normalizedGet : LogicBlock
    {
        public Variable Vector4In;
        public Variable normalizedOut;

		public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
        public void In()
        {
            Vector4 Vector4Value = (Vector4)Vector4In.Value;
            // normalized returns a new vector and leaves the input alone: (0,0,0,2) gives
            // (0,0,0,1), and a near-zero vector gives zero.
            normalizedOut.Value = Vector4Value.normalized;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
    	{
            return true;
        }
   }
}
