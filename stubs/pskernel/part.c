/*
 * Stand-in for pskernel.dll (see pskernel.h): parts. It answers for any part tag and holds for a
 * part the geometry that was added to it. A transmitted part is plain text: a header with the
 * stand-in's version, then each part with the standard forms of its geometry.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

enum { version_major = 1, version_minor = 0, version_build = 0 };

typedef struct { int major_version, minor_version, build; } kernel_version_t;

typedef struct {
    tag_t part;
    tag_list_t geoms;
} part_t;

static part_t *parts;
static int n_parts;

tag_list_t *geoms_of(tag_t part)
{
    for (int i = 0; i < n_parts; i++)
        if (parts[i].part == part)
            return &parts[i].geoms;
    parts = realloc(parts, (size_t)(n_parts + 1) * sizeof(part_t));
    parts[n_parts] = (part_t){ part, { 0 } };
    return &parts[n_parts++].geoms;
}

/* The geometry of a part whose class passes the filter and that was not deleted, in a list of
   its own. */
static tag_list_t filter_geoms(tag_t part, int (*filter)(int cls))
{
    tag_list_t *kept = geoms_of(part), found = { 0 };
    for (int i = 0; i < kept->n; i++)
        if (entity_of(kept->tags[i]) && filter(entity_of(kept->tags[i])->cls))
            list_add(&found, kept->tags[i]);
    return found;
}

static int any_class(int cls)
{
    (void)cls;
    return 1;
}

/* The binding makes no curves or points, so the stand-in holds none. */
static int no_class(int cls)
{
    (void)cls;
    return 0;
}

tag_list_t live_geoms(tag_t part)
{
    return filter_geoms(part, any_class);
}

static code_t give_geoms(tag_t part, int (*filter)(int cls), int *n, tag_t **geoms)
{
    tag_list_t found = filter_geoms(part, filter);
    code_t error = give_tags(found.tags, found.n, n, geoms);
    free(found.tags);
    return error;
}

PK_FN(PK_PART_add_geoms, (tag_t part, int n, const tag_t *geoms), (part, n, geoms))
{
    code_t error = check_geoms(n, geoms);
    if (error)
        return error;
    tag_list_t *kept = geoms_of(part);
    for (int i = 0; i < n; i++)
        if (list_find(kept, geoms[i]) < 0)
            list_add(kept, geoms[i]);
    return no_errors;
}

PK_FN(PK_PART_ask_geoms, (tag_t part, int *n, tag_t **geoms), (part, n, geoms))
{
    return give_geoms(part, any_class, n, geoms);
}

PK_FN(PK_PART_ask_construction_surfs, (tag_t part, int *n, tag_t **surfs), (part, n, surfs))
{
    return give_geoms(part, is_surf_class, n, surfs);
}

PK_FN(PK_PART_ask_construction_curves, (tag_t part, int *n, tag_t **curves), (part, n, curves))
{
    return give_geoms(part, no_class, n, curves);
}

PK_FN(PK_PART_ask_construction_points, (tag_t part, int *n, tag_t **points), (part, n, points))
{
    return give_geoms(part, no_class, n, points);
}

PK_FN(PK_PART_remove_geoms, (tag_t part, int n, const tag_t *geoms, int *n_removed), (part, n, geoms, n_removed))
{
    tag_list_t *kept = geoms_of(part);
    *n_removed = 0;
    for (int i = 0; i < n; i++)
        *n_removed += list_remove(kept, geoms[i]);
    return no_errors;
}

PK_FN(PK_PART_ask_all_attdefs, (tag_t part, int *n, tag_t **attdefs), (part, n, attdefs))
{
    (void)part;
    tag_list_t made = { 0 };
    for (tag_t tag = 1; tag <= n_entities; tag++)
        if (!check_tag(tag, class_attdef))
            list_add(&made, tag);
    code_t error = give_tags(made.tags, made.n, n, attdefs);
    free(made.tags);
    return error;
}

/* The identifier of an entity is its tag; the entity must be in the part and of the class. */
PK_FN(PK_PART_find_entity_by_ident, (tag_t part, int cls, int identifier, tag_t *entity),
      (part, cls, identifier, entity))
{
    entity_t *e = entity_of(identifier);
    *entity = e && list_find(geoms_of(part), identifier) >= 0 && (cls == class_entity || cls == e->cls) ? identifier : 0;
    return no_errors;
}

/* ---- transmit and receive ---- */

static void write_parts(FILE *f, int n, const tag_t *parts_out)
{
    tag_list_t written = { 0 };
    fprintf(f, "pskernel-stand-in %d %d %d\nparts %d\n", version_major, version_minor, version_build, n);
    for (int i = 0; i < n; i++) {
        tag_list_t live = live_geoms(parts_out[i]);
        fprintf(f, "part %d\n", live.n);
        for (int j = 0; j < live.n; j++) {
            entity_t *e = entity_of(live.tags[j]);
            const axis2_sf_t *plane = e->data;
            const spun_sf_t *spun = e->data;
            const swept_sf_t *swept = e->data;
            const offset_sf_t *offset = e->data;
            if (e->cls == class_plane)
                fprintf(f, "plane %.17g %.17g %.17g %.17g %.17g %.17g %.17g %.17g %.17g\n",
                        plane->location.x, plane->location.y, plane->location.z, plane->axis.x, plane->axis.y,
                        plane->axis.z, plane->ref_direction.x, plane->ref_direction.y, plane->ref_direction.z);
            else if (e->cls == class_spun)
                fprintf(f, "spun %d %.17g %.17g %.17g %.17g %.17g %.17g\n", spun->curve, spun->axis.location.x,
                        spun->axis.location.y, spun->axis.location.z, spun->axis.axis.x, spun->axis.axis.y,
                        spun->axis.axis.z);
            else if (e->cls == class_swept)
                fprintf(f, "swept %d %.17g %.17g %.17g\n", swept->curve, swept->direction.x, swept->direction.y,
                        swept->direction.z);
            else /* an offset names its surface by its place among the geometry written before it */
                fprintf(f, "offset %d %.17g\n", list_find(&written, offset->underlying_surface) + 1,
                        offset->offset_distance);
            list_add(&written, live.tags[j]);
        }
        free(live.tags);
    }
    free(written.tags);
}

static code_t read_version(FILE *f, kernel_version_t *version)
{
    return f && fscanf(f, "pskernel-stand-in %d %d %d", &version->major_version, &version->minor_version,
                       &version->build) == 3 ? no_errors : bad_key;
}

/* Reads the parts into new parts and new geometry. */
static code_t read_parts(FILE *f, int *n_out, tag_t **parts_out)
{
    kernel_version_t version;
    tag_list_t made = { 0 }, received = { 0 };
    int n, n_geoms, ok = !read_version(f, &version) && fscanf(f, " parts %d", &n) == 1;
    for (int i = 0; ok && i < n && (ok = fscanf(f, " part %d", &n_geoms) == 1); i++) {
        tag_t part = new_entity(class_part, NULL, 0);
        list_add(&received, part);
        for (int j = 0; ok && j < n_geoms; j++) {
            char kind[8];
            axis2_sf_t plane;
            spun_sf_t spun;
            swept_sf_t swept;
            offset_sf_t offset;
            tag_t geom = 0;
            ok = fscanf(f, " %7s", kind) == 1;
            if (ok && !strcmp(kind, "plane") &&
                (ok = fscanf(f, "%lf %lf %lf %lf %lf %lf %lf %lf %lf", &plane.location.x, &plane.location.y,
                             &plane.location.z, &plane.axis.x, &plane.axis.y, &plane.axis.z, &plane.ref_direction.x,
                             &plane.ref_direction.y, &plane.ref_direction.z) == 9))
                geom = new_entity(class_plane, &plane, sizeof plane);
            else if (ok && !strcmp(kind, "spun") &&
                     (ok = fscanf(f, "%d %lf %lf %lf %lf %lf %lf", &spun.curve, &spun.axis.location.x,
                                  &spun.axis.location.y, &spun.axis.location.z, &spun.axis.axis.x,
                                  &spun.axis.axis.y, &spun.axis.axis.z) == 7))
                geom = new_entity(class_spun, &spun, sizeof spun);
            else if (ok && !strcmp(kind, "swept") &&
                     (ok = fscanf(f, "%d %lf %lf %lf", &swept.curve, &swept.direction.x, &swept.direction.y,
                                  &swept.direction.z) == 4))
                geom = new_entity(class_swept, &swept, sizeof swept);
            else if (ok && !strcmp(kind, "offset") &&
                     (ok = fscanf(f, "%d %lf", &offset.underlying_surface, &offset.offset_distance) == 2)) {
                int place = offset.underlying_surface;
                offset.underlying_surface = place >= 1 && place <= made.n ? made.tags[place - 1] : 0;
                geom = new_entity(class_offset, &offset, sizeof offset);
            } else
                ok = 0;
            if (ok) {
                list_add(&made, geom);
                list_add(geoms_of(part), geom);
            }
        }
    }
    code_t error = ok ? give_tags(received.tags, received.n, n_out, parts_out) : bad_key;
    free(made.tags);
    free(received.tags);
    return error;
}

/* A 16-bit key as UTF-8, in memory from malloc. */
static char *key_of(const uint16_t *key)
{
    size_t n = 0;
    while (key[n])
        n++;
    char *utf8 = malloc(3 * n + 1), *out = utf8;
    for (size_t i = 0; i < n; i++) {
        unsigned c = key[i];
        if (c < 0x80)
            *out++ = (char)c;
        else if (c < 0x800) {
            *out++ = (char)(0xC0 | c >> 6);
            *out++ = (char)(0x80 | (c & 0x3F));
        } else {
            *out++ = (char)(0xE0 | c >> 12);
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *out = 0;
    return utf8;
}

/* The bytes of a block chain, read as one stream. */
static FILE *open_block(const block_t *block, char **bytes)
{
    size_t n = 0;
    for (const block_t *b = block; b; b = b->next)
        n += b->n_bytes;
    *bytes = malloc(n + 1);
    n = 0;
    for (const block_t *b = block; b; b = b->next) {
        memcpy(*bytes + n, b->bytes, b->n_bytes);
        n += b->n_bytes;
    }
    (*bytes)[n] = 0;
    return fmemopen(*bytes, n + 1, "r");
}

static code_t transmit(int n, const tag_t *parts_out, const char *key)
{
    FILE *f = fopen(key, "w");
    if (!f)
        return bad_key;
    write_parts(f, n, parts_out);
    return fclose(f) ? bad_key : no_errors;
}

static code_t receive(const char *key, int *n, tag_t **parts_out)
{
    FILE *f = fopen(key, "r");
    code_t error = read_parts(f, n, parts_out);
    if (f)
        fclose(f);
    return error;
}

static code_t receive_version(const char *key, kernel_version_t *version)
{
    FILE *f = fopen(key, "r");
    code_t error = read_version(f, version);
    if (f)
        fclose(f);
    return error;
}

PK_FN(PK_PART_transmit, (int n, const tag_t *parts_in, const char *key, const void *options), (n, parts_in, key, options))
{
    (void)options;
    return transmit(n, parts_in, key);
}

PK_FN(PK_PART_transmit_u, (int n, const tag_t *parts_in, const uint16_t *key, const void *options), (n, parts_in, key, options))
{
    (void)options;
    char *utf8 = key_of(key);
    code_t error = transmit(n, parts_in, utf8);
    free(utf8);
    return error;
}

/* Writes into a chain of blocks of at most the block size each, the first being the caller's. */
PK_FN(PK_PART_transmit_b, (int n, const tag_t *parts_in, const void *options, block_t *block), (n, parts_in, options, block))
{
    (void)options;
    char *text;
    size_t size;
    FILE *f = open_memstream(&text, &size);
    write_parts(f, n, parts_in);
    fclose(f);
    size_t step = block_size ? block_size : size;
    memset(block, 0, sizeof *block);
    for (size_t at = 0; at < size; at += step) {
        if (at && !(block = block->next = pk_alloc(sizeof *block)))
            break;
        block->next = NULL;
        block->n_bytes = size - at < step ? size - at : step;
        if (!(block->bytes = give_copy(text + at, block->n_bytes)))
            break;
    }
    free(text);
    return block && block->bytes ? no_errors : memory_full;
}

PK_FN(PK_PART_receive, (const char *key, const void *options, int *n, tag_t **parts_out), (key, options, n, parts_out))
{
    (void)options;
    return receive(key, n, parts_out);
}

PK_FN(PK_PART_receive_u, (const uint16_t *key, const void *options, int *n, tag_t **parts_out), (key, options, n, parts_out))
{
    (void)options;
    char *utf8 = key_of(key);
    code_t error = receive(utf8, n, parts_out);
    free(utf8);
    return error;
}

PK_FN(PK_PART_receive_b, (block_t block, const void *options, int *n, tag_t **parts_out), (block, options, n, parts_out))
{
    (void)options;
    char *bytes;
    FILE *f = open_block(&block, &bytes);
    code_t error = read_parts(f, n, parts_out);
    fclose(f);
    free(bytes);
    return error;
}

PK_FN(PK_PART_receive_version, (const char *key, int format, kernel_version_t *version), (key, format, version))
{
    (void)format;
    return receive_version(key, version);
}

PK_FN(PK_PART_receive_version_u, (const uint16_t *key, int format, kernel_version_t *version), (key, format, version))
{
    (void)format;
    char *utf8 = key_of(key);
    code_t error = receive_version(utf8, version);
    free(utf8);
    return error;
}

PK_FN(PK_PART_receive_version_b, (block_t block, int format, kernel_version_t *version), (block, format, version))
{
    (void)format;
    char *bytes;
    FILE *f = open_block(&block, &bytes);
    code_t error = read_version(f, version);
    fclose(f);
    free(bytes);
    return error;
}

/* ---- what the binding never makes: attributes, groups and instances ---- */

PK_FN(PK_PART_ask_all_attribs, (tag_t part, tag_t attdef, int *n, tag_t **attribs), (part, attdef, n, attribs))
{
    (void)part, (void)attdef;
    return give_tags(NULL, 0, n, attribs);
}

PK_FN(PK_PART_ask_attrib_owners, (tag_t part, tag_t attdef, int n_fields, const int *fields, const int *indices,
      const int *values, const void *filter, void *context, int *n, tag_t **entities),
      (part, attdef, n_fields, fields, indices, values, filter, context, n, entities))
{
    (void)part, (void)attdef, (void)n_fields, (void)fields, (void)indices, (void)values, (void)filter, (void)context;
    return give_tags(NULL, 0, n, entities);
}

PK_FN(PK_PART_ask_attribs_filter, (tag_t part, tag_t attdef, int n_fields, const int *fields, const int *indices,
      const int *values, const void *filter, void *context, int *n, tag_t **attribs),
      (part, attdef, n_fields, fields, indices, values, filter, context, n, attribs))
{
    (void)part, (void)attdef, (void)n_fields, (void)fields, (void)indices, (void)values, (void)filter, (void)context;
    return give_tags(NULL, 0, n, attribs);
}

PK_FN(PK_PART_ask_attribs_cb, (tag_t part, const void *callback, void *context, const void *options, int *n,
      tag_t **attribs, tag_t **owners), (part, callback, context, options, n, attribs, owners))
{
    (void)part, (void)callback, (void)context, (void)options;
    *owners = NULL;
    return give_tags(NULL, 0, n, attribs);
}

PK_FN(PK_PART_ask_groups, (tag_t part, int *n, tag_t **groups), (part, n, groups))
{
    (void)part;
    return give_tags(NULL, 0, n, groups);
}

PK_FN(PK_PART_ask_ref_instances, (tag_t part, int *n, tag_t **instances), (part, n, instances))
{
    (void)part;
    return give_tags(NULL, 0, n, instances);
}

PK_FN(PK_PART_rectify_identifiers, (tag_t part, int *n, tag_t **entities, int **old_idents, int **new_idents),
      (part, n, entities, old_idents, new_idents))
{
    (void)part;
    *old_idents = *new_idents = NULL;
    return give_tags(NULL, 0, n, entities);
}

PK_FN(PK_PART_delete_attribs, (tag_t part, int n, const tag_t *attdefs, const void *options, int *n_deleted),
      (part, n, attdefs, options, n_deleted))
{
    (void)part, (void)n, (void)attdefs, (void)options;
    *n_deleted = 0;
    return no_errors;
}
