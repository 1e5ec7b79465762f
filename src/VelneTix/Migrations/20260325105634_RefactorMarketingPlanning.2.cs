/*
 * Evolves the PostgreSQL schema behind FenvatoDBContext in one reversible step. Up adds Title and
 * Topics columns to several content tables and an Enabled flag to CalendarTopicCategory, makes
 * Action.Type required, and creates three tables: a sequence-backed SocialPostingRevisionData
 * table, a topics table with a unique name, and a calendar_activities_topics link table. It then
 * seeds lookup rows into ActionState and SocialPostingAccSharePointStates. Down undoes each step
 * in an order that respects dependencies: it drops the link table before topics, drops tables
 * before the sequence their defaults use, and removes seeded rows by Id. EF Core runs the builder
 * calls in the order written, so reordering them can break foreign keys or column defaults.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using FenvatoCommonlibs;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260325105634_RefactorMarketingPlanning")]
    public partial class RefactorMarketingPlanning : Migration
    {
        /// <summary>
        /// Applies the schema changes in order, so objects that later steps refer to, such as the
        /// sequence and the topics table, are created before anything that uses them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Title is nullable with no default, so every row already in EscaperoomData gets NULL
            // here; the same holds for the Title columns added to Course and Article below.
            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "EscaperoomData",
                type: "text",
                nullable: true);

            // Topics is stored as jsonb, and existing rows receive the empty-list default rather
            // than NULL, although the column still accepts NULL on later writes. The same pattern
            // repeats for EditedCourse, Course and Article.
            migrationBuilder.AddColumn<List<string>>(
                name: "Topics",
                table: "EscaperoomData",
                type: "jsonb",
                nullable: true,
                defaultValue: new List<string>());

            migrationBuilder.AddColumn<List<string>>(
                name: "Topics",
                table: "EditedCourse",
                type: "jsonb",
                nullable: true,
                defaultValue: new List<string>());

            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "Course",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<List<string>>(
                name: "Topics",
                table: "Course",
                type: "jsonb",
                nullable: true,
                defaultValue: new List<string>());

            // Non-nullable with a default of true, so every existing CalendarTopicCategory row
            // becomes enabled when the column is added, and inserts that omit the column are
            // enabled too.
            migrationBuilder.AddColumn<bool>(
                name: "Enabled",
                table: "CalendarTopicCategory",
                type: "boolean",
                nullable: false,
                defaultValue: true);

            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "Article",
                type: "text",
                nullable: true);

            migrationBuilder.AddColumn<List<string>>(
                name: "Topics",
                table: "Article",
                type: "jsonb",
                nullable: true,
                defaultValue: new List<string>());

            // Makes Action.Type required while keeping the empty-list default; afterward the
            // column rejects NULL, and inserts that leave it out get an empty list.
            migrationBuilder.AlterColumn<List<string>>(
                name: "Type",
                table: "Action",
                type: "jsonb",
                nullable: false,
                defaultValue: new List<string>(),
                oldClrType: typeof(List<string>),
                oldType: "jsonb",
                oldNullable: true,
                oldDefaultValue: new List<string>());

            // Created before SocialPostingRevisionData because that table's id default calls
            // nextval on this sequence, and the table definition cannot refer to a sequence that
            // does not exist yet.
            migrationBuilder.CreateSequence<long>(
                name: "SocialPostingRevisionNumberSequence");

            // When an insert leaves SocialPostingRevisionDataId out, the column default takes the
            // next value from SocialPostingRevisionNumberSequence, which starts at 1 and steps by
            // 1.
            migrationBuilder.CreateTable(
                name: "SocialPostingRevisionData",
                columns: table => new
                {
                    SocialPostingRevisionDataId = table.Column<long>(type: "bigint", nullable: false, defaultValueSql: "nextval('\"SocialPostingRevisionNumberSequence\"')")
                        .Annotation("Npgsql:IdentitySequenceOptions", "'1' INCREMENT BY '1' MINVALUE '1' MAXVALUE '9223372036854775807' CACHE '1'")
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.SequenceHiLo),
                    FenvatoModuleData = table.Column<ModuleData>(type: "jsonb", nullable: true),
                    CreateUserId = table.Column<long>(type: "bigint", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    Title = table.Column<string>(type: "text", nullable: true),
                    Text = table.Column<string>(type: "text", nullable: true),
                    ChangeState = table.Column<int>(type: "integer", nullable: false),
                    ModificationReason = table.Column<string>(type: "text", nullable: true),
                    Properties = table.Column<string>(type: "text", nullable: true),
                    SocialPostingDataId = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the sequence-drawn id alone, so the same SocialPostingDataId can
                    // appear on many revision rows.
                    table.PrimaryKey("PK_SocialPostingRevisionData", x => x.SocialPostingRevisionDataId);
                });

            // topic_id is an identity column generated by default, so PostgreSQL supplies it
            // unless an insert gives one. created_at defaults to the current timestamp when
            // omitted, but it can be set to NULL explicitly because it is nullable.
            migrationBuilder.CreateTable(
                name: "topics",
                columns: table => new
                {
                    topic_id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("Npgsql:ValueGenerationStrategy", NpgsqlValueGenerationStrategy.IdentityByDefaultColumn),
                    name = table.Column<string>(type: "character varying(255)", maxLength: 255, nullable: false),
                    created_at = table.Column<DateTime>(type: "timestamp without time zone", nullable: true, defaultValueSql: "CURRENT_TIMESTAMP")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_topics", x => x.topic_id);
                    // The alternate key makes name unique and usable as a principal key; together
                    // with IX_topics_name below, it causes a second topic with the same name to be
                    // rejected.
                    table.UniqueConstraint("AK_topics_name", x => x.name);
                });

            // Seeds fixed lookup rows with explicit ids 12 through 26. Down removes each one by
            // the same Id, so an id changed here must also be changed there.
            migrationBuilder.InsertData(
                table: "ActionState",
                columns: new[] { "Id", "State" },
                values: new object[,]
                {
                    { 12, "XDAYSAFTER_COMPLETE" },
                    { 13, "SOLVED1_COMPLETE" },
                    { 14, "SOLVED2_COMPLETE" },
                    { 15, "SOLVED3_COMPLETE" },
                    { 16, "RESULT_LOGIN_USER_COMPLETE" },
                    { 17, "RESULT_CREATE_USER_COMPLETE" },
                    { 18, "RESULT_FIN_COMPLETE" },
                    { 19, "RESULT_ENDFIN_COMPLETE" },
                    { 20, "RESULT_MANUAL_COMPLETE" },
                    { 21, "ERROR_COMPLETE" },
                    { 22, "NEWCOURSE_COMPLETE" },
                    { 23, "ENDFIN_TO_ACTION_COMPLETE" },
                    { 24, "TIMELINE_UPDATE_COMPLETE" },
                    { 25, "SUBSCRIPTION_UPDATE_COMPLETE" },
                    { 26, "SUBSCRIPTION_UPDATE_COMPLETE" }
                });

            // Adds ids 5 through 10 to this state table; Down deletes exactly these six ids.
            migrationBuilder.InsertData(
                table: "SocialPostingAccSharePointStates",
                columns: new[] { "Id", "State" },
                values: new object[,]
                {
                    { 5, "DebugError" },
                    { 6, "DebugError2" },
                    { 7, "DebugError3" },
                    { 8, "DebugSuccess" },
                    { 9, "DebugSuccess2" },
                    { 10, "DebugSuccess3" }
                });

            // Created after topics because its topic_id foreign key points at topics.topic_id. The
            // composite key allows each activity and topic pair only once.
            migrationBuilder.CreateTable(
                name: "calendar_activities_topics",
                columns: table => new
                {
                    calendar_activity_id = table.Column<long>(type: "bigint", nullable: false),
                    topic_id = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_calendar_activities_topics", x => new { x.calendar_activity_id, x.topic_id });
                    // The constraint name ends in a tilde because it is cut to fit PostgreSQL's
                    // 63-character identifier limit, so it must be referred to by this exact text.
                    // Cascade delete means removing a CalendarActivity also removes its topic
                    // links.
                    table.ForeignKey(
                        name: "FK_calendar_activities_topics_CalendarActivity_calendar_activ~",
                        column: x => x.calendar_activity_id,
                        principalTable: "CalendarActivity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade here means deleting a topic drops every link row that uses it, while
                    // the calendar activities themselves remain.
                    table.ForeignKey(
                        name: "FK_calendar_activities_topics_topics_topic_id",
                        column: x => x.topic_id,
                        principalTable: "topics",
                        principalColumn: "topic_id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Index on the jsonb Type column; Down drops it by this name.
            migrationBuilder.CreateIndex(
                name: "IX_Action_Type",
                table: "Action",
                column: "Type");

            migrationBuilder.CreateIndex(
                name: "IX_calendar_activities_topics_calendar_activity_id",
                table: "calendar_activities_topics",
                column: "calendar_activity_id");

            // Speeds up looking up activities by topic and cascading deletes from topics. The
            // composite key, which leads with calendar_activity_id, does not serve these lookups.
            migrationBuilder.CreateIndex(
                name: "IX_calendar_activities_topics_topic_id",
                table: "calendar_activities_topics",
                column: "topic_id");

            // Unique index on name; together with the AK_topics_name constraint above, it makes
            // inserting a duplicate name fail.
            migrationBuilder.CreateIndex(
                name: "IX_topics_name",
                table: "topics",
                column: "name",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because its foreign keys reference topics and CalendarActivity, and
            // topics cannot be dropped while this table still points at it.
            migrationBuilder.DropTable(
                name: "calendar_activities_topics");

            // Must be dropped before the sequence below, because its id default depends on
            // SocialPostingRevisionNumberSequence.
            migrationBuilder.DropTable(
                name: "SocialPostingRevisionData");

            // Dropped after the link table for the same foreign-key reason.
            migrationBuilder.DropTable(
                name: "topics");

            migrationBuilder.DropIndex(
                name: "IX_Action_Type",
                table: "Action");

            // Removes the seeded ActionState rows one id at a time, from 12 through 26, matching
            // the rows that Up inserts.
            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 14);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 15);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 17);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 18);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 20);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 21);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 23);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "ActionState",
                keyColumn: "Id",
                keyValue: 26);

            // Removes the six seeded SocialPostingAccSharePointStates rows, ids 5 to 10.
            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 7);

            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "SocialPostingAccSharePointStates",
                keyColumn: "Id",
                keyValue: 10);

            // Dropped only after SocialPostingRevisionData, since PostgreSQL refuses to drop a
            // sequence that a column default still uses.
            migrationBuilder.DropSequence(
                name: "SocialPostingRevisionNumberSequence");

            // Dropping these columns discards any Title and Topics values written since Up ran.
            // Running Up again restores the columns with NULL titles and empty topic lists, but
            // not the lost data.
            migrationBuilder.DropColumn(
                name: "Title",
                table: "EscaperoomData");

            migrationBuilder.DropColumn(
                name: "Topics",
                table: "EscaperoomData");

            migrationBuilder.DropColumn(
                name: "Topics",
                table: "EditedCourse");

            migrationBuilder.DropColumn(
                name: "Title",
                table: "Course");

            migrationBuilder.DropColumn(
                name: "Topics",
                table: "Course");

            // Dropping Enabled loses which categories were disabled, and running Up again marks
            // them all as enabled.
            migrationBuilder.DropColumn(
                name: "Enabled",
                table: "CalendarTopicCategory");

            migrationBuilder.DropColumn(
                name: "Title",
                table: "Article");

            migrationBuilder.DropColumn(
                name: "Topics",
                table: "Article");

            // Returns Action.Type to nullable with the same empty-list default. Because
            // oldNullable is not given, EF treats the prior state as non-null, which matches the
            // state Up left.
            migrationBuilder.AlterColumn<List<string>>(
                name: "Type",
                table: "Action",
                type: "jsonb",
                nullable: true,
                defaultValue: new List<string>(),
                oldClrType: typeof(List<string>),
                oldType: "jsonb",
                oldDefaultValue: new List<string>());
        }
    }
}
