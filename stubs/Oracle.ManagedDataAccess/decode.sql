-- Stand-in for the Oracle server: Oracle's decode(expr, search, result, ..., default), which PostgreSQL lacks.
create or replace function decode(variadic a text[]) returns text language sql immutable as $$ select coalesce((select a[i + 1] from generate_series(2, array_length(a, 1) - 1, 2) i where a[i] = a[1] limit 1), case when array_length(a, 1) % 2 = 0 then a[array_length(a, 1)] end) $$;
