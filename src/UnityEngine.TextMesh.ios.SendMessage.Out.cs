/*
 * Wraps TextMesh.SendMessage as a logic block that takes a method name, a value and
 * SendMessageOptions. Unlike the broadcast blocks, Unity calls the named method only on
 * MonoBehaviours attached to the TextMesh's own GameObject. In resolves the TextMesh input and
 * fires Error with a message when it is absent. Otherwise it makes the call, echoes the three
 * inputs to their outputs, stores the TextMesh in result and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
    [VisualLogicBlockDescription("TextMesh.SendMessage()\r\n\r\nInput parameters:\r\n - TextMesh Instance (TextMesh)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class TextMeshSendMessageDo : LogicBlock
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
            // as turns an empty input and a non-TextMesh value into null, and Unity's == overload
            // treats a destroyed TextMesh as null too.
            TextMesh textMesh = TextMeshIn.Value as TextMesh;
            
            if (textMesh == null)
            {
                this.errorMessage.Value = "TextMesh Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // With DontRequireReceiver, Unity stays silent when the GameObject has no matching
            // method. optionsIn must box a SendMessageOptions, or the unboxing throws before any
            // output is written.
            textMesh.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            // result carries the checked TextMesh itself, because SendMessage returns nothing.
            result.Value = textMesh;
            
            this.ActivateTrigger();
        }
    }
}
