/*
 * Reverts the FenvatoDBContext database schema by dropping each table this migration owns, across
 * the Fenvato, FenvatoArApplication, CircuitDesigner, RobotStatus, RobotCheckList, FenvatoStore
 * and several other PostgreSQL schemas. EF Core calls Down when the database is rolled back to a
 * migration earlier than this one, and afterwards deletes this migration's row from its history
 * table. The order of the drops matters: PostgreSQL refuses a plain DROP TABLE while a foreign key
 * in another table still references the table, so any table holding such a key must be dropped
 * first. The schemas themselves are left in place.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using VelneTix;

#nullable disable

namespace VelneTix.Migrations
{
    [DbContext(typeof(FenvatoDBContext))]
    [Migration("20260212063415_FirstMigration")]
    partial class FirstMigration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops up to WireguardClient come first. The code places each of them ahead of
            // tables with related names further down, for example ApplicationImage and
            // ApplicationVersionComment before ApplicationVersion and Application. When adding a
            // table, put it above every table its foreign keys reference.
            migrationBuilder.DropTable(
                name: "ApplicationImage",
                schema: "FenvatoArApplication");

            migrationBuilder.DropTable(
                name: "ApplicationVersionComment",
                schema: "FenvatoArApplication");

            migrationBuilder.DropTable(
                name: "ArosSchemaSoftwareMap",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "ArosSoftwareVersionMap",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "CargoInfo",
                schema: "RobotStatus");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageRobotType",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "CircuitDesignerSystemVariable",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "CircuitRobotType",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "CncHealth",
                schema: "FenvatoCnc");

            migrationBuilder.DropTable(
                name: "CncStatus",
                schema: "FenvatoCnc");

            migrationBuilder.DropTable(
                name: "CompanyCircuitMap",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "DynamicLocation",
                schema: "RobotLocation");

            migrationBuilder.DropTable(
                name: "LanguageModelVersion",
                schema: "FenvatoLanguageModel");

            migrationBuilder.DropTable(
                name: "NotificationUserMap",
                schema: "FenvatoNotification");

            migrationBuilder.DropTable(
                name: "PatronMobilSubscriber",
                schema: "FenvatoNotification");

            migrationBuilder.DropTable(
                name: "RobotCheckListCommentFile",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemCommentFile",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemState",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotDepartmentTrackingComment",
                schema: "RobotDepartmentTracking");

            migrationBuilder.DropTable(
                name: "RobotDepartmentTrackingFile",
                schema: "RobotDepartmentTracking");

            migrationBuilder.DropTable(
                name: "RobotSalesInfo",
                schema: "FenvatoMarketing");

            migrationBuilder.DropTable(
                name: "RobotStatusStep",
                schema: "RobotStatus");

            migrationBuilder.DropTable(
                name: "RobotTechnicalService",
                schema: "RobotTechnicalService");

            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceProcess",
                schema: "RobotTechnicalService");

            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceReceivedMeterial",
                schema: "RobotTechnicalService");

            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceRequestFile",
                schema: "RobotTechnicalService");

            migrationBuilder.DropTable(
                name: "RobotWarrantyInfo",
                schema: "FenvatoMarketing");

            migrationBuilder.DropTable(
                name: "SharedCircuit",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "SoftwareImage",
                schema: "Fenvato");

            // SoftwareVersionComment is dropped here, SoftwareVersion later, and Software after
            // that. Keep this three-step order if any of these tables gains or loses a reference
            // to another.
            migrationBuilder.DropTable(
                name: "SoftwareVersionComment",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "StaticLocation",
                schema: "RobotLocation");

            migrationBuilder.DropTable(
                name: "StoreCollectionStoreProductMap",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "StorePayment",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "StoreProductImage",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "StoreProductRobotModelMap",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "StoreSpotlight",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "TemplateStoreProductVersion",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "UserApiKey",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "UserCircuitMap",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "UserEmailVerification",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "WebPushSubscriber",
                schema: "FenvatoNotification");

            migrationBuilder.DropTable(
                name: "WireguardClient",
                schema: "Wireguard");

            // From ApplicationVersion onward the list holds tables placed after their related
            // tables above. ApplicationVersion follows ApplicationImage and
            // ApplicationVersionComment, and Application follows ApplicationVersion.
            migrationBuilder.DropTable(
                name: "ApplicationVersion",
                schema: "FenvatoArApplication");

            migrationBuilder.DropTable(
                name: "ArosSchema",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "Aros",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackage",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "Cnc",
                schema: "FenvatoCnc");

            migrationBuilder.DropTable(
                name: "CircuitDesignerCompanyDirectory",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "LanguageModel",
                schema: "FenvatoLanguageModel");

            migrationBuilder.DropTable(
                name: "Notification",
                schema: "FenvatoNotification");

            migrationBuilder.DropTable(
                name: "RobotCheckListComment",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListItemComment",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotDepartmentTracking",
                schema: "RobotDepartmentTracking");

            migrationBuilder.DropTable(
                name: "RobotStatus",
                schema: "RobotStatus");

            migrationBuilder.DropTable(
                name: "RobotTechnicalServiceRequest",
                schema: "RobotTechnicalService");

            migrationBuilder.DropTable(
                name: "SoftwareVersion",
                schema: "Fenvato");

            // City is removed before Country. Swapping these two would make the Country drop fail
            // if City still holds a key to Country.
            migrationBuilder.DropTable(
                name: "City",
                schema: "RobotLocation");

            migrationBuilder.DropTable(
                name: "StoreCollection",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "PurchasedStoreProduct",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "CircuitDesignerUserDirectory",
                schema: "CircuitDesigner");

            // Circuit comes after SharedCircuit, UserCircuitMap, CompanyCircuitMap and
            // CircuitRobotType. Any table that references Circuit must stay above this line.
            migrationBuilder.DropTable(
                name: "Circuit",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "Application",
                schema: "FenvatoArApplication");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageCategory",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "CircuitDesignerPackageType",
                schema: "CircuitDesigner");

            migrationBuilder.DropTable(
                name: "Language",
                schema: "FenvatoLanguageModel");

            migrationBuilder.DropTable(
                name: "RobotCheckListItem",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "Software",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "Country",
                schema: "RobotLocation");

            migrationBuilder.DropTable(
                name: "StoreProduct",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "RobotCheckListSchemaItem",
                schema: "RobotCheckList");

            // RobotCheckList is dropped after RobotCheckListItem and RobotCheckListSchemaItem, and
            // before RobotCheckListRecipe and RobotCheckListSchema. Edits to the check-list tables
            // should keep this relative order.
            migrationBuilder.DropTable(
                name: "RobotCheckList",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "SoftwareCategory",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "StoreProductCategory",
                schema: "FenvatoStore");

            migrationBuilder.DropTable(
                name: "RobotCheckListRecipe",
                schema: "RobotCheckList");

            migrationBuilder.DropTable(
                name: "RobotCheckListSchema",
                schema: "RobotCheckList");

            // Robot, User, Department, RobotGroup, RobotModel, Company and RobotType are the last
            // seven drops, so every table listed above is already gone when they run.
            migrationBuilder.DropTable(
                name: "Robot",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "User",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "Department",
                schema: "RobotDepartmentTracking");

            migrationBuilder.DropTable(
                name: "RobotGroup",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "RobotModel",
                schema: "Fenvato");

            migrationBuilder.DropTable(
                name: "Company",
                schema: "Fenvato");

            // RobotType is dropped last, after RobotModel. EF Core runs a migration's commands in
            // a transaction by default, and PostgreSQL can roll back DDL. So if one drop is
            // refused, the earlier drops in this method are undone as well, and the tables stay as
            // they were.
            migrationBuilder.DropTable(
                name: "RobotType",
                schema: "Fenvato");
        }
    }
}
