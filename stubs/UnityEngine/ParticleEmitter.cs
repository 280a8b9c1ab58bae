// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Emits particles from its object with sizes, energies and velocities drawn from its ranges.
    /// Simulate moves them on and lets them lose energy; a particle without energy is gone.
    /// </summary>
    public class ParticleEmitter : Component
    {
        List<Particle> particleList = new List<Particle>();

        public bool enabled { get; set; } = true;
        public bool emit { get; set; } = true;
        public float minSize { get; set; } = 0.1f;
        public float maxSize { get; set; } = 0.1f;
        public float minEnergy { get; set; } = 3f;
        public float maxEnergy { get; set; } = 3f;
        public float minEmission { get; set; } = 50f;
        public float maxEmission { get; set; } = 50f;
        public float emitterVelocityScale { get; set; } = 0.05f;
        public Vector3 worldVelocity { get; set; }
        public Vector3 localVelocity { get; set; }
        public Vector3 rndVelocity { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public bool rndRotation { get; set; }
        public float angularVelocity { get; set; }
        public float rndAngularVelocity { get; set; }

        public Particle[] particles
        {
            get { return particleList.ToArray(); }
            set { particleList = new List<Particle>(value); }
        }

        public int particleCount
        {
            get { return particleList.Count; }
        }

        public void Emit()
        {
            Emit((int)Random.Range(minEmission, maxEmission));
        }

        public void Emit(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Unity adds the share of the emitter's own speed that emitterVelocityScale sets
                // to each new particle, but this stub never uses emitterVelocityScale, so a moving
                // emitter's particles get only the world, local and random velocities.
                Vector3 velocity = worldVelocity + transform.TransformDirection(localVelocity)
                    + Vector3.Scale(rndVelocity, new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f)));
                Emit(useWorldSpace ? transform.position : Vector3.zero, velocity, Random.Range(minSize, maxSize),
                    Random.Range(minEnergy, maxEnergy), Color.white, rndRotation ? Random.Range(0f, 360f) : 0f,
                    angularVelocity + Random.Range(-1f, 1f) * rndAngularVelocity);
            }
        }

        public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color)
        {
            Emit(pos, velocity, size, energy, color, 0f, 0f);
        }

        public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color, float rotation, float angularVelocity)
        {
            var particle = new Particle();
            particle.position = pos;
            particle.velocity = velocity;
            particle.size = size;
            particle.energy = energy;
            particle.color = color;
            particle.rotation = rotation;
            particle.angularVelocity = angularVelocity;
            particleList.Add(particle);
        }

        public void ClearParticles()
        {
            particleList.Clear();
        }

        public void Simulate(float deltaTime)
        {
            for (int i = particleList.Count - 1; i >= 0; i--)
            {
                Particle particle = particleList[i];
                particle.energy -= deltaTime;
                particle.position += particle.velocity * deltaTime;
                particle.rotation += particle.angularVelocity * deltaTime;
                if (particle.energy > 0f)
                    particleList[i] = particle;
                else
                    particleList.RemoveAt(i);
            }
        }

        internal override void AfterCopy()
        {
            base.AfterCopy();
            particleList = new List<Particle>(particleList);
        }
    }
}
