namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    #region Methods

    
    /// <summary>
    /// AudioSource.Pause()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///
    /// </summary>
    [VisualLogicBlock("Pause", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.Pause()

Input parameters:
 - AudioSource Instance (AudioSource)

")]
    public class AudioSourcePauseDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Output Port Variables
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            // The Error name must match the string passed to ActivateTrigger("Error") in In
            // exactly.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// Pause
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // The as cast yields null both for an empty port and for a value that is not an
                // AudioSource, so both arrive here. The local is typed AudioSource, so == uses
                // Unity's overloaded equality, and a destroyed source also lands here.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                // The message is written before Error fires, so blocks wired to Error read this
                // message rather than one left over from an earlier run.
                ActivateTrigger("Error");
                // Returning skips the API call, the output ports and Exit, so the outputs keep
                // whatever values they held before.
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.Pause();
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourcePauseDo
    
    /// <summary>
    /// AudioSource.PlayOneShot()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - clip (AudioClip)
    ///  - volumeScale (Single)
    ///
    /// Output parameters:
    ///  - clip (AudioClip)
    ///  - volumeScale (Single)
    /// </summary>
    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)
 - volumeScale (Single)

Output parameters:
 - clip (AudioClip)
 - volumeScale (Single)
")]
    public class AudioSourcePlayOneShotDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
        /// <summary>
        /// A one-shot does not replace the source's clip or stop what it is playing, so several can
        /// overlap on one source.
        /// </summary>
        public Variable clipIn;
        /// <summary>
        /// This is unboxed with (float), so the port must hold a boxed float. A boxed double or int
        /// throws InvalidCastException. The value scales the one-shot relative to the source
        /// volume, e.g. 0.5 at a source volume of 0.8 plays at 0.4.
        /// </summary>
        public Variable volumeScaleIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Output Port Variables
        public Variable clipOut;
        public Variable volumeScaleOut;
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as in the Pause block: the clip is not played and the outputs are
                // left untouched.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.PlayOneShot((UnityEngine.AudioClip)this.clipIn.Value, (float)this.volumeScaleIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.clipOut.Value = this.clipIn.Value;
            // Inputs are echoed to the outputs only after the call returns, so downstream blocks
            // see the values that were actually used.
            this.volumeScaleOut.Value = this.volumeScaleIn.Value;
            // The result carries the same source so the next block can chain on it without a
            // second wire.
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourcePlayOneShotDo
    
    /// <summary>
    /// AudioSource.PlayOneShot()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - clip (AudioClip)
    ///
    /// Output parameters:
    ///  - clip (AudioClip)
    /// </summary>
    [VisualLogicBlock("PlayOneShot", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.PlayOneShot()

Input parameters:
 - AudioSource Instance (AudioSource)
 - clip (AudioClip)

Output parameters:
 - clip (AudioClip)
")]
    public class AudioSourcePlayOneShotDo1 : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
        /// <summary>
        /// This plays the clip at a volume scale of 1, so it sounds at the source's own volume.
        /// </summary>
        public Variable clipIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Output Port Variables
        public Variable clipOut;
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as in the Pause block: the clip is not played and the outputs are
                // left untouched.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.PlayOneShot((UnityEngine.AudioClip)this.clipIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.clipOut.Value = this.clipIn.Value;
            // The result carries the same source onward for chaining.
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourcePlayOneShotDo1
    
    /// <summary>
    /// AudioSource.GetOutputData()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - samples (Single[])
    ///  - channel (Int32)
    ///
    /// Output parameters:
    ///  - samples (Single[])
    ///  - channel (Int32)
    /// </summary>
    [VisualLogicBlock("GetOutputData", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetOutputData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)

Output parameters:
 - samples (Single[])
 - channel (Int32)
")]
    public class AudioSourceGetOutputDataDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
        /// <summary>
        /// GetOutputData fills this array in place with the most recent output samples. Its length
        /// sets how much is read, e.g. 1024 samples at 48000 Hz covers about 21 ms.
        /// </summary>
        public Variable samplesIn;
        /// <summary>
        /// This is unboxed with (int), so only a boxed int is accepted. Other numeric types throw
        /// InvalidCastException.
        /// </summary>
        public Variable channelIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Output Port Variables
        public Variable samplesOut;
        /// <summary>
        /// The samples output holds the same array that was filled, so a later block that writes to
        /// it changes what this block's output shows.
        /// </summary>
        public Variable channelOut;
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as in the Pause block: the array is not written and the outputs are
                // left untouched.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.GetOutputData((float[])this.samplesIn.Value, (int)this.channelIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.samplesOut.Value = this.samplesIn.Value;
            this.channelOut.Value = this.channelIn.Value;
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetOutputDataDo
    
    /// <summary>
    /// AudioSource.GetSpectrumData()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - samples (Single[])
    ///  - channel (Int32)
    ///  - window (FFTWindow)
    ///
    /// Output parameters:
    ///  - samples (Single[])
    ///  - channel (Int32)
    ///  - window (FFTWindow)
    /// </summary>
    [VisualLogicBlock("GetSpectrumData", "UnityEngine/AudioSource", ParentName="AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetSpectrumData()

Input parameters:
 - AudioSource Instance (AudioSource)
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)

Output parameters:
 - samples (Single[])
 - channel (Int32)
 - window (FFTWindow)
")]
    public class AudioSourceGetSpectrumDataDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
        /// <summary>
        /// GetSpectrumData writes into this array in place and returns nothing, so the array must
        /// already be allocated. Unity expects its length to be a power of two from 64 to 8192.
        /// Each element is one frequency bin of width sampleRate / 2 / length, e.g. 48000 / 2 /
        /// 1024 ≈ 23.4 Hz per bin.
        /// </summary>
        public Variable samplesIn;
        /// <summary>
        /// This is unboxed with (int), so the port must hold a boxed int. A boxed long or float
        /// throws InvalidCastException even when the number fits.
        /// </summary>
        public Variable channelIn;
        /// <summary>
        /// The window shapes the samples before the FFT. It changes how energy leaks between
        /// neighbouring bins, not the number of bins.
        /// </summary>
        public Variable windowIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // Output Port Variables
        public Variable samplesOut;
        /// <summary>
        /// This receives the same array reference that was passed in, now filled with spectrum
        /// values, not a copy.
        /// </summary>
        public Variable channelOut;
        public Variable windowOut;
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as in the Pause block: the array is not written and the outputs are
                // left untouched.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.GetSpectrumData((float[])this.samplesIn.Value, (int)this.channelIn.Value, (UnityEngine.FFTWindow)this.windowIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.samplesOut.Value = this.samplesIn.Value;
            this.channelOut.Value = this.channelIn.Value;
            this.windowOut.Value = this.windowIn.Value;
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetSpectrumDataDo
    
    /// <summary>
    /// AudioSource.GetComponent()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component)
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// This shares the Name "type" with the output parameter below; only the Setter/Getter kind
        /// tells the two apart.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// A null result, when no such component exists, still leaves through Exit. Error fires
        /// only for a missing source.
        /// </summary>
        [Parameter(VariableType.Getter, typeof(Component), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error
                // and the lookup is skipped.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponent((System.Type)this.typeIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.typeOut.Value = this.typeIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentDo


    /// <summary>
    /// AudioSource.GetComponent()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - type (String)
    ///
    /// Output parameters:
    ///  - type (String)
    ///  - result (Component)
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponent()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentDo1 : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The component is looked up by its type name as a string. If no component by that name is
        /// on the object, the result is null and Exit still fires.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(string), Name = "type")]
        public Variable typeIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Getter, typeof(Component), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error
                // and the lookup is skipped.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponent((string)this.typeIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.typeOut.Value = this.typeIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentDo1

    
    /// <summary>
    /// AudioSource.GetComponentInChildren()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - t (Type)
    ///
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component)
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentInChildrenDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The search covers this GameObject first and then its children. This overload skips
        /// inactive children.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(System.Type), Name = "t")]
        public Variable tIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// A null result means nothing matched. It still leaves through Exit.
        /// </summary>
        [Parameter(VariableType.Getter, typeof(Component), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponentInChildren((System.Type)this.tIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.tOut.Value = this.tIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentInChildrenDo
    
    /// <summary>
    /// AudioSource.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - t (Type)
    ///
    /// Output parameters:
    ///  - t (Type)
    ///  - result (Component[])
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentsInChildrenDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Setter, typeof(System.Type), Name = "t")]
        public Variable tIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// This holds an empty array, not null, when nothing matches. Components on this GameObject
        /// itself are included.
        /// </summary>
        [Parameter(VariableType.Getter, typeof(Component[]), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponentsInChildren((System.Type)this.tIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.tOut.Value = this.tIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentsInChildrenDo
    
    /// <summary>
    /// AudioSource.GetComponentsInChildren()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///
    /// Output parameters:
    ///  - t (Type)
    ///  - includeInactive (Boolean)
    ///  - result (Component[])
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponentsInChildren()

Input parameters:
 - AudioSource Instance (AudioSource)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentsInChildrenDo1 : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Setter, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// This is unboxed with (bool), so an empty port throws. When false, this block behaves
        /// like the single-argument overload.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Getter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        /// <summary>
        /// Inactive children's components appear here only when includeInactive was true.
        /// </summary>
        [Parameter(VariableType.Getter, typeof(Component[]), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponentsInChildren((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.tOut.Value = this.tIn.Value;
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentsInChildrenDo1
    
    /// <summary>
    /// AudioSource.GetComponents()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.GetComponents()

Input parameters:
 - AudioSource Instance (AudioSource)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [System.Obsolete()]
    public class AudioSourceGetComponentsDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Only components on this GameObject are returned, never its children. The result is an
        /// empty array when none match.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(System.Type), Name = "type")]
        public Variable typeIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Getter, typeof(Component[]), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: an empty, wrongly typed or destroyed source goes to Error
                // and the lookup is skipped.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.GetComponents((System.Type)this.typeIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.typeOut.Value = this.typeIn.Value;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceGetComponentsDo
    
    /// <summary>
    /// AudioSource.CompareTag()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - tag (String)
    ///
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.CompareTag()

Input parameters:
 - AudioSource Instance (AudioSource)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [System.Obsolete()]
    public class AudioSourceCompareTagDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Setter, typeof(string), Name = "tag")]
        public Variable tagIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Getter, typeof(bool), Name = "result")]
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            // This block branches on the tag test instead of Exit/Error, so no Error trigger is
            // registered. A null or non-AudioSource input ends in an exception from the direct
            // cast or the CompareTag call, and the error message is not set.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = (UnityEngine.AudioSource)AudioSourceIn.Value;

            // Execute Elrivik Unity API command(s) (method call)
            this.result.Value = _variable0.CompareTag((string)this.tagIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.tagOut.Value = this.tagIn.Value;
    
            // Pass to next Trigger based on result
            if ((bool)this.result.Value)
            {
                // The true branch uses the parameterless ActivateTrigger, while the false branch
                // fires FALSE by name. The FALSE registration above must match the string used
                // here.
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        } // In
    } // class AudioSourceCompareTagDo
    
    /// <summary>
    /// AudioSource.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Do")]
    [VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete()]
    public class AudioSourceSendMessageUpwardsDo : LogicBlock
    {
        // Input Port Variables
        public Variable AudioSourceIn;
    
        // Input Parameters
        [Parameter(VariableType.Getter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The named method is called on every MonoBehaviour of this GameObject and then on each
        /// ancestor in turn.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// This is passed on as object without a cast. Whether it fits the receiving method's
        /// parameter is settled only when Unity delivers the message.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(object), Name = "value")]
        public Variable valueIn;
        /// <summary>
        /// This is unboxed as SendMessageOptions. With RequireReceiver, Unity logs an error when no
        /// method receives the message; DontRequireReceiver suppresses that.
        /// </summary>
        [Parameter(VariableType.Setter, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        // Output Port Variables
        [Parameter(VariableType.Getter, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Getter, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Getter, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
    
        // Initializing Default Port Data
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        /// <summary>
        /// In
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Set local variables, if Parameters or Variables have changed
            var _variable0 = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            // Value Validation
            if (_variable0 == null)
            {
                // Same guard as above: nothing is sent when the source is empty, wrongly typed or
                // destroyed.
                this.errorMessage.Value = "AudioSource Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Execute Elrivik Unity API command(s) (method call)
            _variable0.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (UnityEngine.SendMessageOptions)this.optionsIn.Value);
        
            // Set local output variables. (Do not forget to set them to the corresponding Outputs!)
            this.methodNameOut.Value = this.methodNameIn.Value;
            // The value is echoed as the same object reference, uncast.
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // The result carries the same source onward so later blocks can chain on it.
            this.result.Value = _variable0;
    
            // Pass to next Trigger
            ActivateTrigger();
        } // In
    } // class AudioSourceSendMessageUpwardsDo
    #endregion
} // namespace
