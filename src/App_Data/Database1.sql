CREATE TABLE "Admins" ("Id" serial PRIMARY KEY, "UserName" text, "Password" text);
CREATE TABLE "Electronics__" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Image" text);
CREATE TABLE "Mobiles" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Color" text, "Model" text, "Image" text);
CREATE TABLE "Movies" ("Id" serial PRIMARY KEY, "Price" int, "Name" text, "Film_Length" text, "Film_Size" text, "Film_Type" text, "Image" text);
CREATE TABLE "Signs" ("Id" serial PRIMARY KEY, "UserName" text, "Password" text);
