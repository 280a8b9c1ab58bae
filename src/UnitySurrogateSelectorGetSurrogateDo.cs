/*
 * Asks a UnitySurrogateSelector for the serialization surrogate matching a type and streaming
 * context. On success it outputs the surrogate, the selector that supplied it, and echoes of the
 * type and context inputs. A missing or wrong-typed instance sets the error message and fires
 * Error before any lookup is made.
 */
using Obvobex.Elrivik.Runtime;
using System.Runtime.Serialization;
using UnityEngine.Serialization;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetSurrogate", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	[VisualLogicBlockDescription(@"UnitySurrogateSelector.GetSurrogate()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)
 - type (Type)
 - context (StreamingContext)

Output parameters:
 - type (Type)
 - context (StreamingContext)
 - selector (ISurrogateSelector)
 - result (ISerializationSurrogate)
")]
	public class UnitySurrogateSelectorGetSurrogateDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnitySurrogateSelector), Name = "UnitySurrogateSelector Instance")]
		public Variable UnitySurrogateSelectorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Input, typeof(StreamingContext), Name = "context")]
		public Variable contextIn;

		[Parameter(VariableType.Output, typeof(StreamingContext), Name = "context")]
		public Variable contextOut;

		[Parameter(VariableType.Output, typeof(ISurrogateSelector), Name = "selector")]
		public Variable selectorOut;

		[Parameter(VariableType.Output, typeof(ISerializationSurrogate), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The instance is checked before the type and context casts, so a missing selector is
			// reported cleanly. Bad type or context inputs can still throw after this point.
			var instance = UnitySurrogateSelectorIn.Value as UnitySurrogateSelector;
			if ( instance == null ) {
				errorMessage.Value = "UnitySurrogateSelector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Filled by the out parameter of GetSurrogate and copied to selectorOut after the
			// call.
			ISurrogateSelector selector;
			// StreamingContext is a struct, so unboxing a null context throws here. A non-Type
			// value in typeIn throws at its cast.
			result.Value = instance.GetSurrogate((System.Type)typeIn.Value, (StreamingContext)contextIn.Value, out selector);
			// The type and context inputs are echoed only after GetSurrogate returns. If the call
			// throws, none of the outputs are written.
			typeOut.Value = typeIn.Value;
			contextOut.Value = contextIn.Value;
			selectorOut.Value = selector;
			ActivateTrigger();
		}
	}
}
