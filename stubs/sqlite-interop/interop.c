/*
 * Stand-in for the native SQLite.Interop library of System.Data.SQLite, whose package carries
 * none for linux-arm64. System.Data.SQLite.dll.config (a Mono dllmap) sends the plain sqlite3_*
 * entry points to Debian's libsqlite3 and the *_interop / interop_* ones here. Each is written
 * from its managed signature: strings come back with their length in bytes.
 */
#include <sqlite3.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static const char *with_length(const char *text, int *len)
{
    *len = text ? (int)strlen(text) : 0;
    return text;
}

static const void *with_length16(const void *text, int *len)
{
    const unsigned short *p = text;
    int n = 0;
    while (p && p[n]) n++;
    *len = n * 2;
    return text;
}

/* last_rows_affected(): rows changed by the last INSERT, UPDATE or DELETE of this connection. */
static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

/* CHARINDEX(needle, haystack[, start]): 1-based character position of needle, 0 if absent. */
static void charindex(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    const unsigned char *needle = sqlite3_value_text(argv[0]);
    const unsigned char *haystack = sqlite3_value_text(argv[1]);
    int start = argc > 2 ? sqlite3_value_int(argv[2]) : 1;
    int position = 1;
    const unsigned char *p;
    if (!needle || !haystack || (argc > 2 && sqlite3_value_type(argv[2]) == SQLITE_NULL)) {
        sqlite3_result_null(ctx);
        return;
    }
    for (p = haystack; *p; p++) {
        if ((*p & 0xC0) == 0x80) continue;
        if (position >= start && strncmp((const char *)p, (const char *)needle, strlen((const char *)needle)) == 0) {
            sqlite3_result_int(ctx, position);
            return;
        }
        position++;
    }
    sqlite3_result_int(ctx, *needle == 0 && position >= start ? position : 0);
}

static int register_functions(sqlite3 *db)
{
    int rc = sqlite3_create_function(db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    if (rc == SQLITE_OK) rc = sqlite3_create_function(db, "CHARINDEX", 2, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
    if (rc == SQLITE_OK) rc = sqlite3_create_function(db, "CHARINDEX", 3, SQLITE_UTF8 | SQLITE_DETERMINISTIC, 0, charindex, 0, 0);
    return rc;
}

EXPORT int sqlite3_open_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(filename, db, flags, vfs);
    return rc == SQLITE_OK ? register_functions(*db) : rc;
}

EXPORT int sqlite3_open16_interop(const char *filename, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_interop(filename, vfs, flags, extFuncs, db);
    return rc == SQLITE_OK ? sqlite3_exec(*db, "PRAGMA encoding = 'UTF-16'", 0, 0, 0) : rc;
}

EXPORT int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
EXPORT int sqlite3_finalize_interop(sqlite3_stmt *stmt) { return sqlite3_finalize(stmt); }
EXPORT int sqlite3_reset_interop(sqlite3_stmt *stmt) { return sqlite3_reset(stmt); }
EXPORT int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }
EXPORT int sqlite3_backup_finish_interop(sqlite3_backup *backup) { return sqlite3_backup_finish(backup); }
EXPORT int sqlite3_blob_close_interop(sqlite3_blob *blob) { return sqlite3_blob_close(blob); }
EXPORT int sqlite3_malloc_size_interop(void *p) { return (int)sqlite3_msize(p); }

/* Prepares the first statement of sql and tells where the rest of it starts and how long it is. */
EXPORT int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nBytes, sqlite3_stmt **stmt, const char **remain, int *nRemain)
{
    int rc = sqlite3_prepare_v2(db, sql, nBytes, stmt, remain);
    *nRemain = nBytes - (int)(*remain - sql);
    return rc;
}

EXPORT const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) { return with_length(sqlite3_errmsg(db), len); }

EXPORT const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_bind_parameter_name(stmt, i), len); }
EXPORT const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_column_name(stmt, i), len); }
EXPORT const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_column_decltype(stmt, i), len); }
EXPORT const char *sqlite3_column_database_name_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_column_database_name(stmt, i), len); }
EXPORT const char *sqlite3_column_table_name_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_column_table_name(stmt, i), len); }
EXPORT const char *sqlite3_column_origin_name_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length(sqlite3_column_origin_name(stmt, i), len); }
EXPORT const void *sqlite3_column_name16_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length16(sqlite3_column_name16(stmt, i), len); }
EXPORT const void *sqlite3_column_decltype16_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length16(sqlite3_column_decltype16(stmt, i), len); }
EXPORT const void *sqlite3_column_database_name16_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length16(sqlite3_column_database_name16(stmt, i), len); }
EXPORT const void *sqlite3_column_table_name16_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length16(sqlite3_column_table_name16(stmt, i), len); }
EXPORT const void *sqlite3_column_origin_name16_interop(sqlite3_stmt *stmt, int i, int *len) { return with_length16(sqlite3_column_origin_name16(stmt, i), len); }

EXPORT const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int i, int *len)
{
    const unsigned char *text = sqlite3_column_text(stmt, i);
    *len = sqlite3_column_bytes(stmt, i);
    return text;
}

EXPORT const void *sqlite3_column_text16_interop(sqlite3_stmt *stmt, int i, int *len)
{
    const void *text = sqlite3_column_text16(stmt, i);
    *len = sqlite3_column_bytes16(stmt, i);
    return text;
}

EXPORT const unsigned char *sqlite3_value_text_interop(sqlite3_value *value, int *len)
{
    const unsigned char *text = sqlite3_value_text(value);
    *len = sqlite3_value_bytes(value);
    return text;
}

EXPORT const void *sqlite3_value_text16_interop(sqlite3_value *value, int *len)
{
    const void *text = sqlite3_value_text16(value);
    *len = sqlite3_value_bytes16(value);
    return text;
}

EXPORT int sqlite3_table_column_metadata_interop(sqlite3 *db, const char *dbName, const char *table, const char *column,
    const char **dataType, const char **collSeq, int *notNull, int *primaryKey, int *autoInc, int *dtLen, int *csLen)
{
    int rc = sqlite3_table_column_metadata(db, dbName, table, column, dataType, collSeq, notNull, primaryKey, autoInc);
    if (rc == SQLITE_OK) {
        with_length(*dataType, dtLen);
        with_length(*collSeq, csLen);
    }
    return rc;
}

EXPORT int sqlite3_create_function_interop(sqlite3 *db, const char *name, int nArgs, int nType, void *pvUser,
    void (*func)(sqlite3_context *, int, sqlite3_value **), void (*fstep)(sqlite3_context *, int, sqlite3_value **),
    void (*ffinal)(sqlite3_context *), int needCollSeq)
{
    return sqlite3_create_function(db, name, nArgs, nType, pvUser, func, fstep, ffinal);
}

/* The collating sequence of a function call is not reachable through SQLite's public API: none
 * is reported, and two strings compare as the default BINARY collation does. */
EXPORT const char *sqlite3_context_collseq_interop(sqlite3_context *ctx, int *type, int *enc, int *len)
{
    *type = 0;
    *enc = 0;
    *len = 0;
    return 0;
}

EXPORT int sqlite3_context_collcompare_interop(sqlite3_context *ctx, const void *p1, int p1len, const void *p2, int p2len)
{
    int n = memcmp(p1, p2, p1len < p2len ? p1len : p2len);
    return n != 0 ? n : p1len - p2len;
}

/* Cursors and index internals are not reachable through SQLite's public API either. */
EXPORT int sqlite3_cursor_rowid_interop(sqlite3_stmt *stmt, int cursor, sqlite3_int64 *rowid) { return SQLITE_ERROR; }
EXPORT int sqlite3_table_cursor_interop(sqlite3_stmt *stmt, int db, int tableRootPage) { return -1; }
EXPORT int sqlite3_index_column_info_interop(sqlite3 *db, const char *catalog, const char *index, const char *column,
    int *sortOrder, int *onError, const char **collation, int *colllen) { return SQLITE_ERROR; }

EXPORT const char *interop_libversion(void) { return "1.0.115.5"; }
EXPORT const char *interop_sourceid(void) { return sqlite3_sourceid(); }
EXPORT int interop_compileoption_used(const char *name) { return sqlite3_compileoption_used(name); }
EXPORT const char *interop_compileoption_get(int n) { return sqlite3_compileoption_get(n); }
