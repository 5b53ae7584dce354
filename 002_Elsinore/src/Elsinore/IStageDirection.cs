using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

namespace Elsinore
{
    /// <summary>
    /// Definition of a stage direction.
    /// </summary>
    public interface IStageDirection : IStageAction
    {
        /// <summary>
        /// Gets the category of this stage direction, used by the serializer.
        /// </summary>
        string Category { get; }

        /// <summary>
        /// Must be implemented to activate the stage direction. Return true if
        /// this stage direction is finished.
        /// </summary>
        bool Activate(StageDirector director, ObjectTracker ot);

        /// <summary>
        /// Must be implemented to return true if the stage directions is
        /// complete.
        /// </summary>
        bool IsDone(ObjectTracker ot);

        /// <summary>
        /// Gets an estimate of how long the stage direction will take in
        /// real seconds, if possible.
        /// </summary>
        float? GetDurationEstimateInRealSeconds();
    }

    /// <summary>
    /// A typed IStageDirection.
    /// </summary>
    public interface IStageDirection<T> : IStageDirection
    {
        /// <summary>
        /// Gets the target of the stage direction.
        /// </summary>
        T Target { get; }
    }
}
