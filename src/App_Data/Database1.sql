SET client_min_messages = warning;
CREATE TABLE IF NOT EXISTS "Admins" ("Id" serial PRIMARY KEY, "UserName" text, "Password" text);
CREATE TABLE IF NOT EXISTS "Electronics__" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Image" text);
CREATE TABLE IF NOT EXISTS "Mobiles" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Color" text, "Model" text, "Image" text);
CREATE TABLE IF NOT EXISTS "Movies" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Film_Length" text, "Film_Size" text, "Film_Type" text, "Image" text);
CREATE TABLE IF NOT EXISTS "Signs" ("Id" serial PRIMARY KEY, "UserName" text, "Password" text);
