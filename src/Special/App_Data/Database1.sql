CREATE TABLE "Rooms" (
  id serial PRIMARY KEY,
  room_no int NOT NULL,
  "Category" text,
  floor int NOT NULL,
  price int NOT NULL,
  status text,
  "startingDate" date NOT NULL,
  "endingDate" date NOT NULL,
  "noOfPeople" int,
  "userId" int
);
INSERT INTO "Rooms" (room_no, "Category", floor, price, status, "startingDate", "endingDate") VALUES
  (101, 'Single', 1, 50, 'free', '2000-01-01', '2000-01-02'),
  (102, 'Single', 1, 50, 'free', '2000-01-01', '2000-01-02'),
  (201, 'Double', 2, 80, 'free', '2000-01-01', '2000-01-02');
