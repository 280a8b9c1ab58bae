/*
 * Reads and writes the hideFlags property that Material inherits from UnityEngine.Object, as two
 * blocks marked Obsolete. Each In entry checks the material for null. If it is present, In reads
 * or sets hideFlags and calls the parameterless ActivateTrigger. If not, it sets errorMessage to
 * "Material is NULL" and activates "Error". That text differs from the "Material Instance is NULL"
 * used by the Material Do blocks.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Material", ParentName = "[Inherited] Material Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Material")]
    public class MaterialhideFlagsGet : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]                                                                                                                                                                                                                                                                       
        public Variable hideflagsOut;                  
        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // BoolTrue only serves as the comparison value for the two branch tests below.
            bool BoolTrue = (bool)true;
            Material _Material = MaterialIn.Value as Material;
            // The cast selects UnityEngine.Object's != operator, which also treats a destroyed
            // material as null; an input of another type was already turned into null by the as
            // cast.
            bool _b1 = (Object)_Material != null;
            if (_b1 == BoolTrue)
            {
                hideflagsOut.Value = (object)(((Object)_Material).hideFlags);
                ActivateTrigger();
                return;
            }

            // This test is the exact negation of the one above, so exactly one of the two branches
            // runs on every call.
            if (_b1 != BoolTrue)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }

            return;
        }

    }

    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Material")]
    [System.Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/Material", ParentName = "[Inherited] Material Set")]
    public class MaterialhideFlagsSet : LogicBlock
    {
        public Variable MaterialIn;
        
        [Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]                                                                                                                                                                                                                                                                       
        public Variable hideFlagsIn;
        
        public Variable MaterialOut;

        
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool BoolTrue = (bool)true;
            Material _Material = MaterialIn.Value as Material;
            bool _b1 = (Object)_Material != null;
            if (_b1 == BoolTrue)
            {
                // A null hideFlagsIn throws NullReferenceException on this unboxing, after the
                // null check on the material has already passed.
                HideFlags _hidefl = (HideFlags)hideFlagsIn.Value;

                ((Object)_Material).hideFlags = _hidefl;
                // The material passes through to MaterialOut only after its flags are set; the
                // error branch leaves MaterialOut untouched.
                MaterialOut.Value = _Material;
                ActivateTrigger();
                return;
            }

            if (_b1 != BoolTrue)
            {
                errorMessage.Value = "Material is NULL";
                ActivateTrigger("Error");
                return;
            }

            return;
        }

    }
}
