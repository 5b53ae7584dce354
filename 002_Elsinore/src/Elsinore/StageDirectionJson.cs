/*
 * Extension methods that write each id type into an ObjectBuilder as its Name string, and rebuild
 * typed ids by passing a JsonValue's string to the id's constructor. The nullable readers turn a
 * JSON null back into a null id.
 */
using Elsinore.Game;
using static Obbevo.IO.Json;

namespace Elsinore
{
    /// <summary>
    /// Writes ids into saved stage directions as their name strings (null for a missing optional
    /// id) and reads them back.
    /// </summary>
    public static class StageDirectionJson
    {
        public static void AddId<T>(this ObjectBuilder builder, string key, T id) where T : IId
        {
            builder.AddString(key, id.Name);
        }

        /// <summary>
        /// A missing optional id is written as an explicit JSON null rather than left out, which is
        /// what the AsNullable readers test for with IsNull.
        /// </summary>
        public static void AddNullableId<T>(this ObjectBuilder builder, string key, T? id) where T : struct, IId
        {
            builder.Add(key, id.HasValue ? JsonValue.NewString(id.Value.Name) : JsonValue.NewNull(null));
        }

        /// <summary>
        /// These readers do no null check of their own; optional fields go through the AsNullable
        /// forms below, which test IsNull first.
        /// </summary>
        public static CharacterId AsCharacterId(this JsonValue j) => new CharacterId(j.AsString);
        public static UnknownMarkerId AsUnknownMarkerId(this JsonValue j) => new UnknownMarkerId(j.AsString);
        public static AnimParamId AsAnimParamId(this JsonValue j) => new AnimParamId(j.AsString);
        public static AnimStateId AsAnimStateId(this JsonValue j) => new AnimStateId(j.AsString);
        public static CloseupId AsCloseupId(this JsonValue j) => new CloseupId(j.AsString);
        public static SoundEventId AsSoundEventId(this JsonValue j) => new SoundEventId(j.AsString);
        public static MusicStateId AsMusicStateId(this JsonValue j) => new MusicStateId(j.AsString);
        public static EnvironmentId AsEnvironmentId(this JsonValue j) => new EnvironmentId(j.AsString);

        public static CharacterId? AsNullableCharacterId(this JsonValue j) =>
            j.IsNull ? (CharacterId?)null : j.AsCharacterId();

        public static UnknownMarkerId? AsNullableUnknownMarkerId(this JsonValue j) =>
            j.IsNull ? (UnknownMarkerId?)null : j.AsUnknownMarkerId();
    }
}
