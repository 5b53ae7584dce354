/*
 * Stage direction that opens the object closeup view for one closeup id and reports done once that
 * view's completion callback has run. It serializes under the "ViewObject" type as an object with
 * an "id" field. Its log entry names the closeup's title.
 */
using System.Text;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using Elsinore.Ui;

namespace Elsinore.Ui {
public sealed class ViewObjectDirection : ILoggableStageAction, ILoggableStageDirection
{
    public const string TypeKey = "ViewObject";

    private readonly CloseupId id;
    private bool isDone;

    public ViewObjectDirection(CloseupId id)
    {
        this.id = id;
    }

    public bool Activate(StageDirector director, ObjectTracker tracker)
    {
        // The transitioner is built with no owning canvas, since the direction is not itself a UI
        // element.
        var transitioner = new AllTheGui.UiTransitions(tracker.Gui, null);
        transitioner.ActivateObjectCloseup(this.id, () => this.isDone = true);
        // Cleared after the call; IsDone turns true only when the callback passed above runs.
        this.isDone = false;
        return false;
    }

    public bool IsDone(ObjectTracker tracker)
    {
        return this.isDone;
    }

    string IStageDirection.Category => MiscellaneousSaveLoader.CategoryName;

    public static ViewObjectDirection Parse(JsonValue jval)
    {
        // Reads the closeup id from the "id" field, matching what ToJson writes.
        return new ViewObjectDirection(jval.GetField("id").AsCloseupId());
    }

    public JsonValue ToJson()
    {
        var builder = new ObjectBuilder();
        builder.AddId("id", this.id);
        return builder.Finish();
    }

    string ISerializableStageDirection.Type => ViewObjectDirection.TypeKey;

    public float? GetDurationEstimateInRealSeconds()
    {
        // No duration estimate; the direction lasts until the closeup is dismissed.
        return null;
    }

    void ILoggableStageDirection.FormatLogEntry(StringBuilder builder)
    {
        var closeup = ObjectTracker.Instance.Info.State.Lookup.Closeup(this.id);
        builder.AppendFormat(@"Ophelia looks at ""{0}.""", closeup.Title);
    }
}
}
