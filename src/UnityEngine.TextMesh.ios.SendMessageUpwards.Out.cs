/*
 * Wraps TextMesh.SendMessageUpwards as a logic block that takes a method name, a value and
 * SendMessageOptions. Unity calls the named method on the TextMesh's GameObject and then on each
 * of its ancestors, the opposite direction to BroadcastMessage. In resolves the TextMesh input and
 * fires Error with a message when it is absent. Otherwise it makes the call, echoes the three
 * inputs to their outputs, stores the TextMesh in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageUpwardsDo : LogicBlock
    {
		public Obvobex.Elrivik.Runtime.Variable TextMeshIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
		
		
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
		
		
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
		
        public Obvobex.Elrivik.Runtime.Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as yields null for an empty input or any non-TextMesh value, and Unity's == also
            // treats a destroyed TextMesh as null.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The options cast unboxes, so optionsIn must hold a SendMessageOptions. Anything
            // else, null included, throws before the outputs are set.
            textMesh.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = textMesh;
            
            // Because of the early return above, each call to In fires either Error or this
            // trigger, never both.
            this.ActivateTrigger();
        }
    }
}
