// Stand-in for Entitas' system interfaces: a working replacement for this project.
namespace Entitas
{
    public interface ISystem
    {
    }

    public interface IInitializeSystem : ISystem
    {
        void Initialize();
    }

    public interface IExecuteSystem : ISystem
    {
        void Execute();
    }

    public interface ICleanupSystem : ISystem
    {
        void Cleanup();
    }

    public interface ITearDownSystem : ISystem
    {
        void TearDown();
    }

    public interface IReactiveSystem : IExecuteSystem
    {
        void Activate();
        void Deactivate();
        void Clear();
    }
}
