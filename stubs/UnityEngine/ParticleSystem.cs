// A plain stand-in for the Unity engine: only what the blocks call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Plays, pauses or stops; Emit makes particles from the start values and Simulate moves the
    /// system on by a time: its particles age and move, the emission adds new ones, then it pauses.
    /// No clock runs here, so nothing else moves it.
    /// </summary>
    public class ParticleSystem : Component
    {
        /// <summary>A particle of a ParticleSystem.</summary>
        public struct Particle
        {
            public Vector3 position { get; set; }
            public Vector3 velocity { get; set; }
            public float lifetime { get; set; }
            public float startLifetime { get; set; }
            public float size { get; set; }
            public float rotation { get; set; }
            public float angularVelocity { get; set; }
            public Color32 color { get; set; }
            public float randomValue { get; set; }
        }

        List<Particle> particles = new List<Particle>();
        bool playing, paused;

        public float startDelay { get; set; }
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public float duration { get; set; } = 5f;
        public float playbackSpeed { get; set; } = 1f;
        public bool enableEmission { get; set; } = true;
        public float emissionRate { get; set; } = 10f;
        public float startSpeed { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public float startRotation { get; set; }
        public float startLifetime { get; set; } = 5f;
        public float gravityModifier { get; set; }

        public bool isPlaying
        {
            get { return playing; }
        }


        public int particleCount
        {
            get { return particles.Count; }
        }

        /// <summary>The system, then its children's systems when asked for.</summary>
        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this };
        }

        public void Play()
        {
            Play(true);
        }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                system.playing = true;
                system.paused = false;
            }
        }

        public void Stop()
        {
            Stop(true);
        }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                system.playing = false;
                system.paused = false;
                system.time = 0f;
            }
        }

        public void Pause()
        {
            Pause(true);
        }

        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                if (system.playing)
                {
                    system.playing = false;
                    system.paused = true;
                }
            }
        }

        public void Clear()
        {
            Clear(true);
        }

        public void Clear(bool withChildren)
        {
            foreach (ParticleSystem system in Systems(withChildren))
                system.particles.Clear();
        }

        /// <summary>Alive while it plays or is paused, or while any of its particles lives.</summary>
        public bool IsAlive()
        {
            return IsAlive(true);
        }

        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem system in Systems(withChildren))
            {
                if (system.playing || system.paused || system.particles.Count > 0)
                    return true;
            }
            return false;
        }

        public void Emit(int count)
        {
            for (int i = 0; i < count; i++)
            {
                var particle = new Particle();
                particle.position = transform.position;
                // Every particle here starts at the object's position and flies straight along its
                // forward axis, whereas Unity spreads starting points and directions by the shape
                // module, a cone by default.
                particle.velocity = transform.forward * startSpeed;
                particle.lifetime = startLifetime;
                particle.startLifetime = startLifetime;
                particle.size = startSize;
                particle.rotation = startRotation;
                particle.color = startColor;
                particle.randomValue = Random.value;
                particles.Add(particle);
            }
        }

        public void Simulate(float t)
        {
            Simulate(t, true, true);
        }

        public void Simulate(float t, bool withChildren)
        {
            Simulate(t, withChildren, true);
        }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            foreach (ParticleSystem system in Systems(withChildren))
                system.Advance(t, restart);
        }

        void Advance(float t, bool restart)
        {
            if (restart)
            {
                particles.Clear();
                time = 0f;
            }
            // Unity scales Physics.gravity by gravityModifier, but this stub always uses a fixed
            // 9.81 straight down and ignores Physics.gravity.
            Vector3 gravity = new Vector3(0f, -9.81f * gravityModifier, 0f);
            for (int i = particles.Count - 1; i >= 0; i--)
            {
                Particle particle = particles[i];
                particle.lifetime -= t;
                particle.velocity += gravity * t;
                particle.position += particle.velocity * t;
                particle.rotation += particle.angularVelocity * t;
                if (particle.lifetime > 0f)
                    particles[i] = particle;
                else
                    particles.RemoveAt(i);
            }
            float emitting = loop ? t : Math.Max(0f, Math.Min(time + t, duration) - time);
            if (enableEmission)
                Emit((int)(emissionRate * emitting));
            time = loop && duration > 0f ? Mathf.Repeat(time + t, duration) : Math.Min(time + t, duration);
            playing = false;
            paused = true;
        }

        /// <summary>Copies the particles into the array, as many as fit; returns how many.</summary>
        public int GetParticles(Particle[] particles)
        {
            int count = Math.Min(particles.Length, this.particles.Count);
            this.particles.CopyTo(0, particles, 0, count);
            return count;
        }

        public void SetParticles(Particle[] particles, int size)
        {
            this.particles = new List<Particle>(particles.Take(size));
        }

        internal override void AfterCopy()
        {
            base.AfterCopy();
            particles = new List<Particle>(particles);
        }
    }
}
