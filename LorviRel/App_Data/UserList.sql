create table if not exists UserList (Id integer primary key, UserName text not null);
